/*
 * Fills the About dialog's version labels on load. The software version comes from CSysMess.Ver,
 * and the hardware revision and date come from the current device row's DevMess; that label is
 * blank when no row is selected or the device is offline.
 */
using System;
using System.Windows.Forms;
using DevOpt;
using WinCtls;

namespace AppClient
{
    public partial class FrmAbout : AppClient.BaseForm
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            AppCommon.InitilSystemSet(this);
            string strSep = "  Date: ";
            // Replace strips every "V", so "V2.3.1" shows as "2.3.1".
            lbl_ver1.Text = CSysMess.Ver.Replace("V", "");
            if (CSysMess.CurDevRow == null)
            {
                lbl_HwVer.Text = "";
                return;
            }
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Online)
            {
                // Revisions 1, 0 and 2 give "1.0.2", then "  Date: " and DevDate follow.
                lbl_HwVer.Text = mess.DevInf.DevVer.Rev1 + "." + mess.DevInf.DevVer.Rev2 + "." + mess.DevInf.DevVer.Rev3;
                lbl_HwVer.Text += strSep + mess.DevInf.DevDate;
            }
            else
            {
                lbl_HwVer.Text = "";
            }
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Set before Close, so a ShowDialog caller gets Cancel back.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
