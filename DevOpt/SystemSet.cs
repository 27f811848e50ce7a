using System;

namespace DevOpt
{
    /// <summary>
    /// 系统设置,保存在Config.ini中
    /// </summary>
    [Serializable]
    public class SystemSet
    {
        /// <summary>
        /// 自动扫描设备
        /// </summary>
        public bool AutoScanDevice;
        /// <summary>
        /// 自动保存
        /// </summary>
        public bool AutoSave;
        /// <summary>
        /// 打开上次的文件
        /// </summary>
        public bool OpenLastFile;
        /// <summary>
        /// 波特率
        /// </summary>
        public int BaudRate;
        /// <summary>
        /// 串口名称
        /// </summary>
        public string Port;
        /// <summary>
        /// 程序语言(0:中文)
        /// </summary>
        public int AppLanguage;
        /// <summary>
        /// 个人颜色
        /// </summary>
        public int PersonalColor;
        /// <summary>
        /// 网络颜色
        /// </summary>
        public int NetWorkColor;
        /// <summary>
        /// 界面文字语言
        /// </summary>
        public string SysLang;
    }
}
