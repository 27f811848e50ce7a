using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Admin editor: a grid of the ModIndex rows; Save writes the changed rows back.
    /// </summary>
    public partial class FrmModIndex : Form
    {
        DataTable _dt;

        public FrmModIndex()
        {
            InitializeComponent();
        }

        private void FrmModIndex_Load(object sender, EventArgs e)
        {
            AppCommon.SetText(this);
            _dt = CSysMess.DB.ExecSql("select * from ModIndex");
            datagrid.DataSource = _dt.DefaultView;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            datagrid.EndEdit();
            this.BindingContext[datagrid.DataSource].EndCurrentEdit();
            List<string> sqlList = CCommon.AutoSql("ModIndex", _dt, "id");
            if (sqlList.Count == 0) return;
            if (CSysMess.DB.NoExecSqlList(sqlList))
            {
                AppCommon.ShowTips("M0006");
                _dt.AcceptChanges();
            }
            else
            {
                AppCommon.ShowTips("M0017");
            }
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
