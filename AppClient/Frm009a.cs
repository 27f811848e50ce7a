/*
 * Lets the user name a preset slot and store the device's current settings in it. The caller sets
 * ArcIndex, and optionally ArcName, before showing the form. Load copies the name into the box. OK
 * validates the name, writes the built archive, the name and the flag into the device's DevMess at
 * that index, sends a preset-save frame and closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace AppClient
{
    public partial class Frm009a : Form
    {
        /// <summary>
        /// Fills the text box on load and is updated on a successful save, so ArcName read after OK
        /// gives the stored name.
        /// </summary>
        private string _arcname = "";

        public Frm009a()
        {
            InitializeComponent();
        }

        private void Frm009a_Load(object sender, EventArgs e)
        {
            txt_name.Text = _arcname;
            txt_name.Select();
        }

        protected virtual void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_name.Text.Trim() == "")
            {
                AppCommon.ShowTips("M0007");
                return;
            }
            // Rejects any name that holds a character in the CJK ideograph range U+4E00 to U+9FA5.
            string regExp = @"[\u4e00-\u9fa5]";
            Regex r = new Regex(regExp);
            Match m = r.Match(txt_name.Text);
            if (m.Success)
            {
                AppCommon.ShowTips("M0008");
                return;
            }
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            for (int i = 0; i < curMess.ArchiveNames.Length; ++i)
            {
                // Skipping i == ArcIndex lets a slot be saved again under its own name; the
                // comparison uses the untrimmed text.
                if (curMess.ArchiveNames[i] == txt_name.Text && i != this.ArcIndex)
                {
                    AppCommon.ShowTips("M0009");
                    return;
                }
            }
            DevOpt.DevArchive curArchive = AppCommon.BuildArchive(DevOpt.CSysMess.CurDevRow);
            // A flag of 1 marks the slot as already used, so overwriting it needs a Yes answer.
            if (curMess.PresetFlag[ArcIndex] == 1)
            {
                if (AppCommon.ShowYesNoQuestion("M0010") != DialogResult.Yes)
                    return;
            }
            curMess.Aarhive[ArcIndex] = curArchive;
            curMess.ArchiveNames[ArcIndex] = txt_name.Text;
            this._arcname = txt_name.Text;
            curMess.PresetFlag[ArcIndex] = 1;

            DevOpt.ProPresetSave preSave = new DevOpt.ProPresetSave();
            preSave.PresetNo = (uint)ArcIndex;
            curMess.CurrentPreset = preSave.PresetNo;
            // The box's MaxLength is 20, so padding always gives exactly 20 characters, e.g.
            // "Live" plus 16 spaces.
            preSave.PresetName = txt_name.Text.PadRight(20, ' ').ToArray();
            DevOpt.FrameBuild.BuildFrame(DevOpt.CSysMess.CurDevRow, preSave, (byte)DevOpt.CmdList.Cmd_PresetSave, true);

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 预置名称
        /// </summary>
        public string ArcName
        {
            set { _arcname = value; }
            get { return _arcname; }
        }

        private int arcIndex;

        public int ArcIndex
        {
            get { return arcIndex; }
            set { arcIndex = value; }
        }
    }
}
