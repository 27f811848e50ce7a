using System;
using System.Data;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Preset slots 1..10 of the device (as Frm002's preset menu). Store: the picked slot is
    /// named and stored by Frm009a. Delete: the picked used slot is cleared here and on the device.
    /// </summary>
    public partial class Frm002a : Form
    {
        public Frm002a()
        {
            InitializeComponent();
        }

        public DataRow DevRow { get; set; }

        /// <summary>
        /// false: store the current setup into a slot; true: delete a stored slot
        /// </summary>
        public bool Del { get; set; }

        private void Frm002a_Load(object sender, EventArgs e)
        {
            AppCommon.SetText(this);
            if (Del)
            {
                this.Text = "Delete Preset";
                btn_Ok.Text = "Delete";
            }
            DevMess mess = DevRow["mess"] as DevMess;
            // Items read "i-name"; Delete lists only the used slots.
            for (int i = 1; i <= 10; i++)
            {
                if (Del && mess.PresetFlag[i] == 0) continue;
                lst_Preset.Items.Add(i + "-" + (mess.PresetFlag[i] == 0 ? "" : mess.ArchiveNames[i]));
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (lst_Preset.SelectedItem == null) return;
            int no = int.Parse(lst_Preset.SelectedItem.ToString().Split('-')[0]);
            DevMess mess = DevRow["mess"] as DevMess;
            if (!Del)
            {
                Frm009a frm = new Frm009a();
                frm.ArcIndex = no;
                frm.ArcName = mess.ArchiveNames[no];
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            else
            {
                if (AppCommon.ShowYesNoQuestion("M0057") != DialogResult.Yes) return;
                mess.PresetFlag[no] = 0;
                mess.ArchiveNames[no] = null;
                mess.Aarhive[no] = null;
                // SaveFlag 0 clears the slot on the device.
                ProPresetCopy copy = new ProPresetCopy();
                copy.PresetNo = (uint)no;
                copy.SaveFlag = 0;
                FrameBuild.BuildFrame(DevRow, copy, (byte)CmdList.Cmd_PresetCopy, false);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
