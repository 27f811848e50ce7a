using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace DevOpt
{
    /// <summary>
    /// 对象的序列化辅助类
    /// </summary>
    public class ObjHelper
    {
        /// <summary>
        /// 把对象序列化为字节数组
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static byte[] SerializeObject(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 把字节数组反序列化为对象
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static object DeserializeObject(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream(data))
            {
                BinaryFormatter bf = new BinaryFormatter();
                return bf.Deserialize(ms);
            }
        }

        /// <summary>
        /// 把原始字节按内存布局转换为与模板同类型的对象
        /// </summary>
        /// <param name="raw">原始字节</param>
        /// <param name="obj">模板对象</param>
        /// <returns></returns>
        public static object RawDeserialize(byte[] raw, object obj)
        {
            Type type = obj.GetType();
            int size = Marshal.SizeOf(type);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(raw, 0, ptr, Math.Min(size, raw.Length));
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }
    }
}
