namespace DevOpt
{
    /// <summary>
    /// 数据库的使用方式
    /// </summary>
    public enum DataBaseUseType
    {
        Normal
    }
}
