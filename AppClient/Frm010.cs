/*
 * Shows the application version and, when the current device is online, its hardware revision as
 * "v R1.R2.R3". RefreshForm reads both from the current device row each time it is called.
 */
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class Frm010 : BaseForm, IForm
    {
        public Frm010()
        {
            InitializeComponent();
        }

        public System.Data.DataRow DevRow { get; set; }

        #region IForm 成员

        public void RefreshForm()
        {
            lbl_ver1.Text = DevOpt.CSysMess.Ver;
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            if (curMess.Online)
            {
                this.lbl_HwVer.Text = "v " + curMess.DevInf.DevVer.Rev1 + "." +
                    curMess.DevInf.DevVer.Rev2 + "." + curMess.DevInf.DevVer.Rev3;

            }
            else
            {
                // An offline device shows no hardware version.
                this.lbl_HwVer.Text = "";
            }
        }

        public void InitiForm()
        {
                
        }

        #endregion
    }
}
