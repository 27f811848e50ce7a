/*
 * Static helpers for the device program: new GUID keys, copying same-named columns between rows,
 * and saving CSysMess.SystemSet as serialized bytes to Config.ini beside the program. They also
 * read an EQ preset file back, convert between number strings, bytes and hex text, and build
 * insert, update and delete SQL from a DataTable's row states. AutoSql relies on SqlValue to turn
 * each cell into a SQL literal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DevOpt
{
    /// <summary>
    /// 公共的辅助方法
    /// </summary>
    public class CCommon
    {
        /// <summary>
        /// 生成一个新的设备关键字(GUID)
        /// </summary>
        /// <returns></returns>
        public static string BuiltNewKey()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 把源行中同名列的值复制到目标行
        /// </summary>
        /// <param name="target">目标行</param>
        /// <param name="source">源行</param>
        public static void MergeDataRow(ref DataRow target, DataRow source)
        {
            // Columns the target lacks are skipped, and columns found only in the target keep
            // their values.
            foreach (DataColumn col in source.Table.Columns)
            {
                if (target.Table.Columns.Contains(col.ColumnName))
                {
                    target[col.ColumnName] = source[col];
                }
            }
        }

        /// <summary>
        /// 把系统设置保存到程序目录下的Config.ini
        /// </summary>
        public static void SaveSystemSet()
        {
            string settingPath = Application.StartupPath + "\\Config.ini";
            byte[] setByte = ObjHelper.SerializeObject(CSysMess.SystemSet);
            // FileMode.Create empties an existing Config.ini, so the file holds only the new
            // bytes.
            using (FileStream fs = new FileStream(settingPath, FileMode.Create))
            {
                fs.Write(setByte, 0, setByte.Length);
            }
        }

        /// <summary>
        /// 读取EQ曲线预置文件
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static DevEqPreset ReadEqPreset(string path)
        {
            return (DevEqPreset)ObjHelper.DeserializeObject(File.ReadAllBytes(path));
        }

        /// <summary>
        /// 把数字字符串数组转换为字节数组
        /// </summary>
        /// <param name="arr">数字字符串</param>
        /// <param name="isHex">是否为十六进制</param>
        /// <returns></returns>
        public static byte[] ArrStringToArrByte(string[] arr, bool isHex)
        {
            byte[] result = new byte[arr.Length];
            for (int i = 0; i < arr.Length; i++)
            {
                // Each string must fit 0..255: with isHex "1F" gives 31, without it "31" gives 31.
                // An out-of-range or non-numeric string throws, and no array is returned.
                result[i] = isHex ? Convert.ToByte(arr[i], 16) : Convert.ToByte(arr[i]);
            }
            return result;
        }

        /// <summary>
        /// 把字节数组的前len个字节按顺序转换为十六进制字符串
        /// </summary>
        /// <param name="data"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string ByteArrToStr(byte[] data, int len)
        {
            // Bytes {0x0A, 0xFF} with len 2 give "0AFF"; a len past the end of the array throws.
            return BitConverter.ToString(data, 0, len).Replace("-", "");
        }

        /// <summary>
        /// 把字节数组的前len个字节转换为以空格分隔的十六进制文本(用于日志)
        /// </summary>
        /// <param name="data"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string ByteToString(byte[] data, int len)
        {
            // The same bytes give "0A FF".
            return BitConverter.ToString(data, 0, len).Replace('-', ' ');
        }

        /// <summary>
        /// 按行状态生成新增、修改、删除的SQL语句(修改和删除按主键的原始值定位)
        /// </summary>
        /// <param name="table">数据库表名</param>
        /// <param name="dt">数据表</param>
        /// <param name="keys">主键列,以逗号分隔</param>
        /// <returns></returns>
        public static List<string> AutoSql(string table, DataTable dt, string keys)
        {
            List<string> sqlList = new List<string>();
            string[] keyArr = keys.Split(',');
            // Unchanged and detached rows add no statement, and the statements follow the rows'
            // order.
            foreach (DataRow row in dt.Rows)
            {
                List<string> where = new List<string>();
                // Keys are read from the Original version, so a row whose key was edited still
                // finds the stored row; a deleted row has only that version to read.
                if (row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted)
                {
                    foreach (string key in keyArr)
                    {
                        where.Add(key + "=" + SqlValue(row[key, DataRowVersion.Original]));
                    }
                }
                List<string> cols = new List<string>();
                List<string> values = new List<string>();
                if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    // Every column, the key included, goes into the insert and into the update's
                    // set list.
                    foreach (DataColumn col in dt.Columns)
                    {
                        cols.Add(col.ColumnName);
                        values.Add(SqlValue(row[col]));
                    }
                }
                if (row.RowState == DataRowState.Added)
                {
                    sqlList.Add("insert into " + table + " (" + string.Join(",", cols) + ") values (" + string.Join(",", values) + ")");
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    List<string> sets = new List<string>();
                    for (int i = 0; i < cols.Count; i++)
                    {
                        sets.Add(cols[i] + "=" + values[i]);
                    }
                    // With keys "id", original id 5 and a name changed to a: update t set
                    // id=5,name='a' where id=5.
                    sqlList.Add("update " + table + " set " + string.Join(",", sets) + " where " + string.Join(" and ", where));
                }
                else if (row.RowState == DataRowState.Deleted)
                {
                    sqlList.Add("delete from " + table + " where " + string.Join(" and ", where));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// 值转为SQL文字: 数字原样, 文本加单引号(内部的'写两次), 空值为null
        /// </summary>
        private static string SqlValue(object value)
        {
            if (value == DBNull.Value) return "null";
            TypeCode code = Type.GetTypeCode(value.GetType());
            // SByte through Decimal covers the integer and floating types. InvariantCulture writes
            // 1.5 as "1.5", never with a comma.
            if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
            {
                return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Anything else, booleans and dates included, is quoted as text, and it's becomes
            // 'it''s'.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
