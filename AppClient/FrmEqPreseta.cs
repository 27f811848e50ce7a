using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using DevOpt;

namespace AppClient
{
    /// <summary>
    /// Names and stores an EQ curve preset of one channel (FrmEqPreset's Store and Rename): OK
    /// keeps the channel's PEQ bands, and for an output its HPF and LPF, as slot PresetIndex
    /// under the typed name, where FrmEqPreset reads them back. DialogResult is OK only when it
    /// stored. The name box and buttons are Frm009a's; only OK differs.
    /// </summary>
    public class FrmEqPreseta : Frm009a
    {
        public FrmEqPreseta()
        {
            this.Text = "EQ Preset";
        }

        /// <summary>
        /// Name of the preset; after OK the name stored
        /// </summary>
        public string PresetName
        {
            get { return ArcName; }
            set { ArcName = value; }
        }

        /// <summary>
        /// Zero-based slot
        /// </summary>
        public int PresetIndex { get; set; }

        public string Channel { get; set; }

        public DataRow DevRow { get; set; }

        /// <summary>
        /// Rename keeps the stored bands and changes only the name
        /// </summary>
        public bool IsRename { get; set; }

        /// <summary>
        /// With ProMode 0 the preset file: the old one for Rename, after OK the one written
        /// </summary>
        public string SavePath { get; set; }

        protected override void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_name.Text.Trim() == "")
            {
                AppCommon.ShowTips("M0007");
                return;
            }
            DevMess md = DevRow["mess"] as DevMess;
            bool isIn = Channel.Contains("In");
            int bands = isIn ? md.InPeqCount : md.OutPeqCount;
            ProPeq[] peqs = new ProPeq[bands];
            for (int i = 0; i < bands; i++)
            {
                peqs[i] = (ProPeq)md.PeqList[Channel][i].Clone();
            }
            ProHlpf hpf = isIn ? null : (ProHlpf)md.HpfList[Channel].Clone();
            ProHlpf lpf = isIn ? null : (ProHlpf)md.LpfList[Channel].Clone();

            if (CSysMess.ProMode == 0)
            {
                // The extension is the one FrmEqPreset searches for.
                string path = Application.StartupPath + @"\EQPresets\" + txt_name.Text + ".E"
                    + Channel.Substring(0, Channel.Length - 1) + DevRow["unit"].ToString().Substring(4);
                if (IsRename)
                {
                    File.Move(SavePath, path);
                }
                else
                {
                    DevEqPreset ep = new DevEqPreset();
                    ep.ProId = md.DevInf.ProId;
                    ep.InOrOut = isIn ? 1 : 2;
                    ep.Index = PresetIndex;
                    ep.EqPreset = peqs;
                    ep.HpfPreset = hpf;
                    ep.LpfPreset = lpf;
                    File.WriteAllBytes(path, ObjHelper.SerializeObject(ep));
                }
                SavePath = path;
            }
            else
            {
                if (!IsRename)
                {
                    for (int i = 0; i < bands; i++)
                    {
                        md.EqPreset[Channel][PresetIndex, i] = peqs[i];
                    }
                    if (!isIn)
                    {
                        md.HpfPreset[Channel][PresetIndex] = hpf;
                        md.LpfPreset[Channel][PresetIndex] = lpf;
                    }
                }
                md.EqPresetNames[Channel][PresetIndex] = txt_name.Text;
            }
            ArcName = txt_name.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
