/*
 * Starts the Windows Forms client by setting language and version fields on CSysMess and opening
 * the database connection. It then caches the language text and, for each enabled device, its
 * module and default-value tables keyed by proId, before running FrmMain. Every query goes through
 * CSysMess.DB, so the connection must be created first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using WinCtls;
using DevOpt;
namespace AppClient
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            #region 系统变量
            AppCommon.InitiSystemSet();
            //初始化系统
            CSysMess.SystemSet.SysLang = "L003";
            CSysMess.SysLang = CSysMess.SystemSet.SysLang;
            CSysMess.IsAdmin = false;//系统管理员  
            CSysMess.Ver = "v 3.3.8";//产品版本
            CSysMess.VerDate = "2019-07-26";
            string dbstr = Application.StartupPath + @"\database.dll";//数据库连接
            string constr = DbOpt.GetDBTypeString("", dbstr, "", "", DataBaseUseType.Normal);
            CSysMess.DBConnecting = constr;
            CSysMess.DB = new DbOleCtrl(constr);//与数据库连接
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang + "'", true);
            // Only devices whose isused flag is 'T' are loaded, in proid order.
            DataTable devListDt = CSysMess.DB.ExecSql("select * from DevList where isused='T' order by proid");
            CSysMess.DevListDt = devListDt;
            List<string> sqlList;
            DataSet ds;
            uint proId;

            foreach (DataRow row in devListDt.Rows)
            {
                sqlList = new List<string>();
                sqlList.Add("select * from ModIndex where proId=" + row["proId"]);
                sqlList.Add("select * from Param where proId=" + row["proId"]);
                //获取模块信息和默认值
                ds = CSysMess.DB.ExecSqlList(sqlList);
                // The proId is parsed as unsigned.
                proId = Convert.ToUInt32(row["proId"].ToString());
                CSysMess.ModuleDt.Add(proId, ds.Tables[0]);//所有模块信息
                CSysMess.DefValueDt.Add(proId, ds.Tables[1]);//所有默认值信息
            }

            #endregion

            Application.Run(new FrmMain());
        }
    }
}
