using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Admin editor: a grid of SysLang rows of one form (frm = the form's name);
    /// Save writes the changed rows back.
    /// </summary>
    public partial class FrmLanguageSet : Form
    {
        string _frm;
        DataTable _dt;

        public FrmLanguageSet(Form f)
        {
            InitializeComponent();
            _frm = f.Name;
        }

        private void FrmLanguageSet_Load(object sender, EventArgs e)
        {
            AppCommon.SetText(this);
            _dt = CSysMess.DB.ExecSql("select * from SysLang");
            _dt.DefaultView.RowFilter = "frm='" + _frm + "'";
            datagrid.DataSource = _dt.DefaultView;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            datagrid.EndEdit();
            this.BindingContext[datagrid.DataSource].EndCurrentEdit();
            List<string> sqlList = CCommon.AutoSql("SysLang", _dt, "id");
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
