/*
 * Runs SQLite statements through Mono.Data.Sqlite using the connection string given to the
 * constructor. Queries return filled DataTables, single values come back as strings, and a list of
 * statements runs inside one transaction that is either fully committed or rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace DevOpt
{
    /// <summary>
    /// 数据库操作 (SQLite); each call opens and closes its own connection.
    /// </summary>
    public class DbOleCtrl
    {
        /// <summary>
        /// Set once by the constructor and reused by every method.
        /// </summary>
        private string connStr;

        public DbOleCtrl(string connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// 查询,返回数据表
        /// </summary>
        public DataTable ExecSql(string sql)
        {
            return ExecSql(sql, false);
        }

        /// <summary>
        /// 查询,返回数据表. The flag is kept for the callers; the table is filled the same way.
        /// </summary>
        public DataTable ExecSql(string sql, bool flag)
        {
            DataTable dt = new DataTable();
            using (SqliteConnection conn = new SqliteConnection(connStr))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, conn))
            {
                // Fill opens the closed connection itself and closes it again, so no Open call is
                // needed here.
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// 执行多条查询,每条语句一个数据表,按列表顺序
        /// </summary>
        public DataSet ExecSqlList(List<string> sqlList)
        {
            DataSet ds = new DataSet();
            foreach (string sql in sqlList)
            {
                // Each statement runs on its own connection. An exception from any statement stops
                // the loop and reaches the caller.
                ds.Tables.Add(ExecSql(sql));
            }
            return ds;
        }

        /// <summary>
        /// 查询单个值; NULL gives ""
        /// </summary>
        public string OneExecSql(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection(connStr))
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                conn.Open();
                object value = cmd.ExecuteScalar();
                // ExecuteScalar also returns null when the query yields no rows, so that case
                // gives "" as well.
                return value == null || value == DBNull.Value ? "" : value.ToString();
            }
        }

        /// <summary>
        /// 在一个事务中执行多条语句,成功返回true; on an error nothing is kept and false is returned
        /// </summary>
        public bool NoExecSqlList(List<string> sqlList)
        {
            using (SqliteConnection conn = new SqliteConnection(connStr))
            {
                // Failures to open the connection or begin the transaction happen outside the try,
                // so they reach the caller instead of returning false.
                conn.Open();
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        foreach (string sql in sqlList)
                        {
                            // Every command is bound to the open transaction, so all statements
                            // commit or roll back together.
                            using (SqliteCommand cmd = new SqliteCommand(sql, conn, tran))
                            {
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Statements that already ran inside this transaction are undone before
                        // the exception is logged.
                        tran.Rollback();
                        LogHelper.WriteLog(connStr, ex);
                        return false;
                    }
                }
            }
        }
    }
}
