/*
 * Loads every row of one table into a grid through a view narrowed by the constructor's filter. On
 * Save it turns the table's pending row changes into SQL statements and runs them. The filter only
 * narrows what the grid shows: _dt still holds the whole table, so AutoSql covers changes in every
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Admin editor: a grid of the rows of one table (filter = the grid's row filter, null for all);
    /// Save writes the changed rows back.
    /// </summary>
    public partial class FrmTableEdit : Form
    {
        string _table;
        string _filter;
        DataTable _dt;

        protected FrmTableEdit(string table, string filter, string title)
        {
            InitializeComponent();
            _table = table;
            _filter = filter;
            this.Name = GetType().Name;
            this.Text = title;
        }

        private void FrmTableEdit_Load(object sender, EventArgs e)
        {
            AppCommon.SetText(this);
            _dt = CSysMess.DB.ExecSql("select * from " + _table);
            _dt.DefaultView.RowFilter = _filter;
            datagrid.DataSource = _dt.DefaultView;
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // Ending the grid's edit and the binding's current edit pushes a cell still being
            // typed into its row, so that change is counted.
            datagrid.EndEdit();
            this.BindingContext[datagrid.DataSource].EndCurrentEdit();
            // Updated and deleted rows are located by the original value of the id column.
            List<string> sqlList = CCommon.AutoSql(_table, _dt, "id");
            if (sqlList.Count == 0) return;
            if (CSysMess.DB.NoExecSqlList(sqlList))
            {
                AppCommon.ShowTips("M0006");
                // Changes are accepted only after a successful run, so after a failure they stay
                // pending and the next Save sends them again.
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
