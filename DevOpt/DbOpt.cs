namespace DevOpt
{
    /// <summary>
    /// 数据库连接字符串
    /// </summary>
    public class DbOpt
    {
        /// <summary>
        /// 生成数据库连接字符串: the SQLite file at path. The backslash the caller puts into the
        /// path becomes '/', because SQLite opens the file itself. The other arguments are unused.
        /// </summary>
        public static string GetDBTypeString(string server, string path, string user, string pwd, DataBaseUseType useType)
        {
            return "Data Source=" + path.Replace('\\', '/') + ";Version=3;FailIfMissing=True;";
        }
    }
}
