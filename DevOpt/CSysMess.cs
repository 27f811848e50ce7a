using System;
using System.Collections.Generic;
using System.Data;

namespace DevOpt
{
    /// <summary>
    /// 系统的全局信息
    /// </summary>
    public class CSysMess
    {
        /// <summary>
        /// 系统设置(Config.ini)
        /// </summary>
        public static SystemSet SystemSet;
        /// <summary>
        /// 当前界面语言
        /// </summary>
        public static string SysLang;
        /// <summary>
        /// 是否为系统管理员
        /// </summary>
        public static bool IsAdmin;
        /// <summary>
        /// 产品版本
        /// </summary>
        public static string Ver;
        /// <summary>
        /// 版本日期
        /// </summary>
        public static string VerDate;
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string DBConnecting;
        /// <summary>
        /// 数据库
        /// </summary>
        public static DbOleCtrl DB;
        /// <summary>
        /// 界面文字表
        /// </summary>
        public static DataTable TextDt;
        /// <summary>
        /// 可用设备类型表
        /// </summary>
        public static DataTable DevListDt;
        /// <summary>
        /// 每种设备(proid)的模块表
        /// </summary>
        public static Dictionary<uint, DataTable> ModuleDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 每种设备(proid)的默认值表
        /// </summary>
        public static Dictionary<uint, DataTable> DefValueDt = new Dictionary<uint, DataTable>();
        /// <summary>
        /// 项目中的设备表
        /// </summary>
        public static DataTable ProjectDt;
        /// <summary>
        /// 客户端展示的设备表
        /// </summary>
        public static DataTable GroupDt;
        /// <summary>
        /// 当前选中的设备行
        /// </summary>
        public static DataRow CurDevRow;
        /// <summary>
        /// 串口名称
        /// </summary>
        public static string Port;
        /// <summary>
        /// 波特率
        /// </summary>
        public static int BaudRate;
        /// <summary>
        /// 是否已连接
        /// </summary>
        public static bool Connected;
        /// <summary>
        /// 是否正在连接
        /// </summary>
        public static bool IsConnecting;
        /// <summary>
        /// 是否正在修改地址
        /// </summary>
        public static bool IsEditAddr;
        /// <summary>
        /// 是否正在添加新设备
        /// </summary>
        public static bool IsAddNew;
        /// <summary>
        /// 是否读取VU值
        /// </summary>
        public static bool IsReadVu;
        /// <summary>
        /// 项目模式(0:EQ预设保存为文件,其它:保存在设备中)
        /// </summary>
        public static int ProMode;
        /// <summary>
        /// EQ预设的数量
        /// </summary>
        public static int EqPresetCount = 10;
        /// <summary>
        /// 项目是否已保存
        /// </summary>
        public static bool Saved;
        /// <summary>
        /// 项目保存的路径
        /// </summary>
        public static string SavePath;
    }
}
