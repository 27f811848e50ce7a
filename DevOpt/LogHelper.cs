using System;
using System.IO;

namespace DevOpt
{
    /// <summary>
    /// 日志: text lines appended to log.txt beside the program; writing never throws.
    /// </summary>
    public class LogHelper
    {
        private static readonly object locker = new object();

        /// <summary>
        /// 记录异常
        /// </summary>
        public static void WriteLog(string con, Exception ex)
        {
            Write(ex == null ? "" : ex.ToString());
        }

        /// <summary>
        /// 记录异常和发送的数据
        /// </summary>
        public static void WriteLog(string con, Exception ex, string data)
        {
            Write("send: " + data + " " + (ex == null ? "" : ex.ToString()));
        }

        /// <summary>
        /// 记录通讯超时: 等待时间,发送和接收的数据,说明
        /// </summary>
        public static void WriteLog(string con, int timeout, string writeData, string receData, string message)
        {
            Write(message + " timeout: " + timeout + " send: " + writeData + " receive: " + receData);
        }

        private static void Write(string text)
        {
            try
            {
                lock (locker)
                {
                    File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log.txt"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
