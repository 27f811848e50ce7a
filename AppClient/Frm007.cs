/*
 * Lets the user edit the device modes of one product and send a mode to a device. DevRow must be
 * set before the form loads, because Load reads its proid and fills the grid with that product's
 * enabled DevMode rows; every other handler casts the grid's DataSource back to that same
 * DataTable. Add and Import number new rows through xc, using the database maximum and NextXc over
 * the grid rows. Save and Delete turn the table's pending changes into SQL keyed on proid and xc,
 * and call AcceptChanges only when that SQL succeeds. Write Device works only on a saved row whose
 * device is online.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using DevOpt;
using System.Text.RegularExpressions;
namespace AppClient
{
    public partial class Frm007 : BaseForm
    {
        public Frm007()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The selected device's row. Its proid column is read, its mess column must hold a
        /// DevMess, and its unit column is overwritten by Write Device.
        /// </summary>
        private DataRow devRow;     //选中的设备
        public DataRow DevRow
        {
            get { return devRow; }
            set { devRow = value; }
        }

        //加载
        private void Frm007_Load(object sender, EventArgs e)
        {
            //读取方式 数据
            datagrid.AutoGenerateColumns = false;
            // The query lists only enabled modes ('T'), ordered by xc, and the resulting table
            // becomes the grid's data source.
            uint proId = Convert.ToUInt32(DevRow["proid"].ToString());
            DataTable dtMode = CSysMess.DB.ExecSql("select * from DevMode where isenable = 'T' and proid=" + proId + " order by xc", false);
            datagrid.DataSource = dtMode;
        }

        //写模式
        private void WriteDev_Click(object sender, EventArgs e)
        {
            // Each guard up to the empty-name check returns silently, with no message to the user.
            if (datagrid.SelectedRows.Count == 0) return;
            DataGridViewRow selDr = datagrid.SelectedRows[0];
            // Only a row that matches the database (Unchanged) can be written. New or edited rows
            // must be saved first, and Save's AcceptChanges is what marks them Unchanged.
            if ((selDr.DataBoundItem as DataRowView).Row.RowState != DataRowState.Unchanged) return;
            string modeName = selDr.Cells["mode"].Value.ToString();
            if (DevRow == null) return;
            DevMess dev = DevRow["mess"] as DevMess;
            if (!dev.Online) return;
            if (modeName.Trim() == "")
            {
                AppCommon.ShowTips("M0015");
                return;
            }
            // The range U+4E00 to U+9FA5 rejects CJK ideographs. Other non-ASCII characters pass
            // this check and become '?' in Encoding.ASCII.
            string sPattern = @"[\u4e00-\u9fa5]";
            Regex rx = new Regex(sPattern);
            Match FoundMatch = rx.Match(modeName);
            if (FoundMatch.Success)
            {
                AppCommon.ShowTips("M0016");
                return;
            }
            byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(modeName);
            List<byte> list = new List<byte>(); //12个字节
            // Builds exactly 12 bytes. For example, "AUTO" gives its 4 bytes followed by 8 zero
            // bytes, and a 15-character name keeps only its first 12 bytes.
            for (int i = 0; i < 12; i++)
            {
                if (i < byteArray.Length)
                {
                    list.Add(byteArray[i]);
                }
                else
                {
                    list.Add(0x00);
                }
            }
            DevMode mode = new DevMode();
            // The 12 bytes are deserialized straight into a DevMode, stored on the device info,
            // and its string form is written to the device row's unit column.
            mode = (DevMode)ObjHelper.RawDeserialize(list.ToArray(), mode);
            dev.DevInf.Mode = mode;
            DevRow["unit"] = dev.DevInf.Mode.ToString();
            //发送
            ProMode modeFrame = new ProMode();
            // The frame carries the name padded with spaces to 12 characters, unlike the
            // zero-padded bytes above.
            modeFrame.Mode = modeName.PadRight(12, ' ').ToArray();
            FrameBuild.BuildFrame(DevRow, modeFrame, (byte)EProFrame.ModeWrite, false);
            AppCommon.ShowTips("M0006");
            // OK tells the caller that the write frame was built and sent.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //添加
        private void AddData_Click(object sender, EventArgs e)
        {
            uint proId = Convert.ToUInt32(DevRow["proid"].ToString());
            DataTable dtMode = datagrid.DataSource as DataTable;
            DataRow row = dtMode.NewRow();
            int xc = 0;
            // The next xc is one above the highest stored for this product, counting disabled
            // modes too, and above the rows added in the grid but not yet saved. No rows starts at 1.
            string maxXc = CSysMess.DB.OneExecSql("select Max(xc) from DevMode where proid=" + proId);
            // An empty result is treated as "no modes stored yet" for this product.
            if (maxXc == "")
            {
                xc = 1;
            }
            else
            {
                xc = Convert.ToInt32(maxXc) + 1;
            }
            // For example, if the database maximum is 5, xc starts at 6; if the grid also holds an
            // unsaved row with xc 7, NextXc raises it to 8.
            xc = NextXc(dtMode, xc);
            row["proid"] = proId;
            row["xc"] = xc;
            row["isenable"] = "T";
            dtMode.Rows.Add(row);
            // The new row is appended last, so the last grid row is selected and scrolled into
            // view.
            datagrid.Rows[datagrid.Rows.Count - 1].Selected = true;
            datagrid.FirstDisplayedScrollingRowIndex = datagrid.Rows.Count - 1;
        }

        //删除
        private void DelData_Click(object sender, EventArgs e)
        {
            //删除模式
            if (datagrid.Rows.Count == 0) return;
            if (AppCommon.ShowYesNoQuestion("M0018") != DialogResult.Yes) return;
            DataTable dtMode = datagrid.DataSource as DataTable;
            // Acts on CurrentRow. A row that was only added and never saved is removed from the
            // table at once, while a saved row is marked Deleted until AcceptChanges runs.
            DataRow row = (datagrid.CurrentRow.DataBoundItem as DataRowView).Row;
            row.Delete();
            // AutoSql receives the whole table, not just this row.
            List<string> sqlList = CCommon.AutoSql("DevMode", dtMode, "proid,xc");
            if (sqlList == null || sqlList.Count == 0) return;
            if (CSysMess.DB.NoExecSqlList(sqlList))
            {
                AppCommon.ShowTips("M0020");
                // On success, deleted rows leave the table and the others become Unchanged. On
                // failure, the changes stay pending, so a later Save or Delete retries them.
                dtMode.AcceptChanges();
            }
            else
            {
                AppCommon.ShowTips("M0019");
            }
        }

        //保存数据
        private void SaveData_Click(object sender, EventArgs e)
        {
            try
            {
                if (datagrid.Rows.Count == 0) return;
                DataTable dtMode = datagrid.DataSource as DataTable;
                foreach (var row in dtMode.Rows)
                {
                    // Every row is checked before any SQL runs; the first empty or Chinese name
                    // stops the whole save. A row still marked deleted has no name to check.
                    if ((row as DataRow).RowState == DataRowState.Deleted) continue;
                    // Every row is checked before any SQL runs, and the first bad name stops the
                    // whole save.
                    if ((row as DataRow)["mode"].ToString() == "")
                    {
                        AppCommon.ShowTips("M0015");
                        return;
                    }
                    string sPattern = @"[\u4e00-\u9fa5]";
                    Regex rx = new Regex(sPattern);
                    Match FoundMatch = rx.Match((row as DataRow)["mode"].ToString());
                    if (FoundMatch.Success)
                    {
                        AppCommon.ShowTips("M0016");
                        return;
                    }
                }
                // SQL is built from the table's pending changes, with proid and xc as the key
                // columns.
                List<string> sqlList = CCommon.AutoSql("DevMode", dtMode, "proid,xc");
                if (sqlList == null || sqlList.Count == 0) return;
                if (CSysMess.DB.NoExecSqlList(sqlList))
                {
                    AppCommon.ShowTips("M0006");
                    dtMode.AcceptChanges();
                }
                else
                {
                    AppCommon.ShowTips("M0017");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown during SQL building or execution, is only
                // shown to the user.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Its button is hidden in the designer. Each row is written as a tbl element, with xc
        /// under devNum, mode under devName and isenable under isEnable.
        /// </summary>
        private void exportXML_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.FileName = "";
                saveDlg.Filter = "XmlFile(*.xml)|*.xml";
                saveDlg.FilterIndex = 1;
                saveDlg.RestoreDirectory = true;

                if (saveDlg.ShowDialog() != DialogResult.OK) return;
                string filePath = saveDlg.FileName;

                DataTable dtMode = datagrid.DataSource as DataTable;
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                strBuilder.Append("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
                strBuilder.Append(" <NewDataSet>");
                for (int i = 0; i < dtMode.Rows.Count; i++)
                {
                    strBuilder.Append("<tbl>");
                    strBuilder.Append("<devNum>");
                    strBuilder.Append(dtMode.Rows[i]["xc"].ToString());
                    strBuilder.Append("</devNum>");
                    strBuilder.Append("<devName>");
                    // Only the name is escaped for XML special characters; xc and isenable are
                    // appended as they are.
                    strBuilder.Append(System.Security.SecurityElement.Escape(dtMode.Rows[i]["mode"].ToString()));
                    strBuilder.Append("</devName>");
                    strBuilder.Append("<isEnable>");
                    strBuilder.Append(dtMode.Rows[i]["isenable"].ToString());
                    strBuilder.Append("</isEnable>");
                    strBuilder.Append("</tbl>");
                }
                strBuilder.Append("</NewDataSet>");
                // The false argument overwrites any existing file.
                using (StreamWriter sw = new StreamWriter(filePath, false, System.Text.Encoding.Default))  //true是从该文件最后开始编辑，false是全部重写该文件
                {
                    sw.Write(strBuilder);
                    sw.Flush();
                    sw.Close();
                }
                AppCommon.ShowTips("M0006");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void inportXML_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openDlg = new OpenFileDialog();
                openDlg.Filter = "XmlFile(*.xml)|*.xml";
                openDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                openDlg.Multiselect = false;
                if (openDlg.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
                string xmlPath = openDlg.FileName;

                //读取xml数据表
                DataSet ds = new DataSet();
                // DTDs are prohibited and no resolver is set, so the reader refuses DTDs and
                // fetches no external resources.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(xmlPath, settings))
                {
                    ds.ReadXml(reader);
                }
                // Only the first table read from the file is used.
                if (ds == null || ds.Tables.Count == 0) return;
                uint proId = Convert.ToUInt32(DevRow["proid"].ToString());
                DataTable dtMode = datagrid.DataSource as DataTable;

                #region 获取最大编号
                string maxXc = CSysMess.DB.OneExecSql("select Max(xc) from DevMode where proid=" + proId);
                int newIndex = 0;
                if (maxXc != "")
                {
                    newIndex = int.Parse(maxXc) + 1;
                }
                else
                {
                    newIndex = 1;
                }
                newIndex = NextXc(dtMode, newIndex);
                #endregion

                // Whatever the merge copies, xc, proid and isenable are then overwritten. Imported
                // rows are therefore numbered consecutively and always enabled; for example, a
                // database maximum of 5 and three rows in the file give xc values 6, 7 and 8.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow dRow = dtMode.NewRow();
                    CCommon.MergeDataRow(ref dRow, ds.Tables[0].Rows[i]);
                    // The export writes the name as devName.
                    if (ds.Tables[0].Columns.Contains("devName")) dRow["mode"] = ds.Tables[0].Rows[i]["devName"];
                    dRow["xc"] = newIndex;
                    dRow["proid"] = proId;
                    dRow["isenable"] = "T";
                    dtMode.Rows.Add(dRow);
                    newIndex++;
                }
                // Imported rows are only added to the grid. They reach the database only when the
                // user presses Save.
                datagrid.DataSource = dtMode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// xc, or one above the highest xc of the rows in the grid if that is more
        /// </summary>
        private static int NextXc(DataTable dt, int xc)
        {
            // Deleted rows are skipped because their current values cannot be read. For example,
            // with xc = 4 and live grid rows numbered 2 and 6, the method returns 7.
            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                xc = Math.Max(xc, Convert.ToInt32(r["xc"]) + 1);
            }
            return xc;
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
