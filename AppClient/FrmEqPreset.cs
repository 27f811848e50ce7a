/*
 * Shows a fixed number of EQ preset slots for one device channel and lets the user store, recall,
 * delete or rename them. When CSysMess.ProMode is 0, presets are files in an EQPresets folder
 * under the startup path, and each occupied item's Tag holds its file path; otherwise presets live
 * in the DevMess arrays EqPresetNames, EqPreset, HpfPreset and LpfPreset. Channel and DevRow must
 * be set before the form is shown, because Load builds the list from them. Each item's Name is the
 * zero-based slot index and its Text is "n:name" with n one-based; image 0 marks an empty slot and
 * image 1 an occupied one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

using WinCtls;

using DevOpt;

namespace AppClient
{
    public partial class FrmEqPreset : BaseForm
    {
       /// <summary>
       /// Key used to index the per-channel dictionaries; whether it contains "In" or "Out" selects
       /// the input or output rules throughout.
       /// </summary>
       private string channel;
       /// <summary>
       /// Row whose "mess" column holds the DevMess and whose "unit" column feeds the preset file
       /// extension.
       /// </summary>
       private DataRow devRow;

       public string Channel
       {
           get { return channel; }
           set { channel = value; }
       }

       public DataRow DevRow
       {
           get { return devRow; }
           set { devRow = value; }
       }

       public FrmEqPreset()
       {
           InitializeComponent();

           SetColor();
       }

        private void FrmEqPreset_Load(object sender, EventArgs e)
        {
            this.InitiDt();
        }

        /// <summary>
        /// Fills the slot list and sets the title; the column is sized to the list width less 25
        /// pixels.
        /// </summary>
        private void InitiDt()
        {
            lv.Columns[0].Width = lv.Width - 25;

            // With no device row the list stays empty and no slot is selected.
            if (DevRow == null) return;
            DevMess md = DevRow["mess"] as DevMess;

            string recall =AppCommon.GetText("C0014");

            // The title is the channel's input or output name followed by the localized text
            // C0014.
            if (Channel.Contains("In"))
            {
                this.Text = md.InputNames[Channel] + recall;
            }
            else
            {
                this.Text = md.OutputNames[Channel] + recall; 
            }

            // File mode first creates every slot empty, so each matching file can then be placed
            // by its own stored Index.
            if (CSysMess.ProMode == 0)
            {
                try
                {
                    for (int i = 0; i < CSysMess.EqPresetCount; i++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Name = i.ToString();
                        lvi.ImageIndex = 0;
                        lvi.Text = (i + 1).ToString() + ":";

                        lv.Items.Add(lvi);
                    }

                    // The folder is created if absent so that GetFiles does not throw on first
                    // use.
                    string folderPath = Application.StartupPath + @"\EQPresets";

                    if (!Directory.Exists(folderPath))
                    {
                        Directory.CreateDirectory(folderPath); 
                    }

                    string[] files = Directory.GetFiles(folderPath);

                    // Drops the channel's last character and takes the unit text from index 4;
                    // e.g. Channel "In1" and unit "Unit3" give ".EIn3". Contains matches it
                    // anywhere in the full path.
                    string findExt = ".E" + Channel.Substring(0, Channel.Length - 1) + DevRow["unit"].ToString().Substring(4);

                    foreach (string s in files)
                    {
                        if (!s.Contains(findExt)) continue;

                        DevEqPreset ep = CCommon.ReadEqPreset(s);

                        // Files from another product id are skipped, as are files marked 2 for an
                        // input channel or 1 for an output channel.
                        if (ep.ProId != md.DevInf.ProId) continue;

                        if (Channel.Contains("In") && ep.InOrOut == 2) continue;

                        if (Channel.Contains("Out") && ep.InOrOut == 1) continue;

                        // An Index outside the slot range throws, and the catch below stops the
                        // scan of the remaining files.
                        ListViewItem item = lv.Items[ep.Index];

                        item.Tag = s;
                        item.ImageIndex = 1;

                        // The preset name is the file name up to its first dot, so a name
                        // containing a dot is shown cut short.
                        string[] parts = s.Split('\\');

                        string fileName = parts[parts.Length - 1];

                        string presetName = fileName.Split('.')[0];

                        item.Text = (ep.Index + 1).ToString() + ":" + presetName;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while loading is reported with the M0025 text plus the exception
                    // details.
                    string logInfo = AppCommon.GetText("FrmMessBox", "M0025") + ex.ToString();

                    AppCommon.ShowTips(logInfo);
                }
            }
            else
            {
                lv.BeginUpdate();
                for (int i = 0; i < CSysMess.EqPresetCount; i++)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Name = i.ToString();

                    // A non-null stored name is what marks a slot as occupied in this mode.
                    if (md.EqPresetNames[Channel][i] != null)
                    {
                        lvi.ImageIndex = 1;
                        lvi.Text = (i + 1).ToString() + ":" + md.EqPresetNames[Channel][i];
                    }
                    else
                    {
                        lvi.ImageIndex = 0;
                        lvi.Text = (i + 1).ToString() + ":";
                    }

                    lv.Items.Add(lvi);
                }
            }

            lv.EndUpdate(); 

            // Selecting the first slot gives the buttons a target before the user clicks anything.
            lv.Items[0].Selected = true;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// Saving is done by FrmEqPreseta; this form only refreshes the slot from the name and
        /// SavePath it returns on OK.
        /// </summary>
        private void btn_Store_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0) return;

            ListViewItem lvi = lv.SelectedItems[0];

            FrmEqPreseta fep = new FrmEqPreseta();

            // Strips the "n:" prefix to recover the bare name; e.g. Name "2" gives prefix "3:", so
            // "3:Vocal" becomes "Vocal".
            fep.PresetName = lvi.Text.Replace((int.Parse(lvi.Name) + 1).ToString() + ":", "");

            fep.PresetIndex = int.Parse(lvi.Name);

            fep.Channel = this.Channel;

            fep.DevRow = this.DevRow;

            fep.ShowDialog();

            if (fep.DialogResult == DialogResult.OK)
            {
                lvi.ImageIndex = 1;
                lvi.Tag = fep.SavePath;
                lvi.Text = (int.Parse(lvi.Name) + 1).ToString() + ":" + fep.PresetName;

                AppCommon.ShowTips("M0024");
            }
        }

        /// <summary>
        /// Copies the selected preset into the channel's live filters and sends one
        /// control-parameters frame per filter. If an exception occurs, message M0027 is shown and
        /// the dialog stays open, but any bands already sent remain applied.
        /// </summary>
        private void btn_Recall_Click(object sender, EventArgs e)
        {
            try
            {
                if (lv.SelectedItems.Count == 0) return;

                ListViewItem lvi = lv.SelectedItems[0];

                DevMess md = DevRow["mess"] as DevMess;

                if (CSysMess.ProMode == 0)
                {
                    // An empty Tag means an empty slot, since delete sets it to "".
                    if (lvi.Tag == null || lvi.Tag.ToString() == "")
                    {
                        AppCommon.ShowTips("M0026");

                        return;
                    }

                    string presetPath = lvi.Tag.ToString();

                    DevEqPreset ep = CCommon.ReadEqPreset(presetPath);

                    if (Channel.Contains("In"))
                    {
                        for (int i = 0; i < md.InPeqCount; i++)
                        {
                            // Only the inner Peq is replaced by a clone, keeping the live list
                            // entry, so later edits do not change the loaded preset.
                            md.PeqList[Channel][i].Peq = (Peq)ep.EqPreset[i].Peq.Clone();

                            FrameBuild.BuildFrame(DevRow,md.PeqList[Channel][i], (byte)FrameFunction.ControlParameters, false);
                        }

                    }
                    else
                    {
                        for (int i = 0; i < md.OutPeqCount; i++)
                        {
                            md.PeqList[Channel][i].Peq = (Peq)ep.EqPreset[i].Peq.Clone();

                            FrameBuild.BuildFrame(DevRow,md.PeqList[Channel][i], (byte)FrameFunction.ControlParameters, false);
                        }

                        // Output channels also take the high-pass and low-pass settings, each sent
                        // after the PEQ bands.
                        md.HpfList[Channel].Hlpf = (Hlpf)ep.HpfPreset.Hlpf.Clone();

                        md.LpfList[Channel].Hlpf = (Hlpf)ep.LpfPreset.Hlpf.Clone();

                        FrameBuild.BuildFrame(DevRow,md.HpfList[Channel], (byte)FrameFunction.ControlParameters, false);

                        FrameBuild.BuildFrame(DevRow,md.LpfList[Channel], (byte)FrameFunction.ControlParameters, false);
                    }
                }
                else
                {
                    if (md.EqPresetNames[Channel][int.Parse(lvi.Name)] == null)
                    {
                        AppCommon.ShowTips("M0026");

                        return;
                    }

                    if (Channel.Contains("In"))
                    {
                        for (int i = 0; i < md.InPeqCount; i++)
                        {
                            // This mode replaces the whole ProPeq entry with a clone of the stored
                            // band at [slot, band].
                            md.PeqList[Channel][i] = (ProPeq)md.EqPreset[Channel][int.Parse(lvi.Name), i].Clone();

                            FrameBuild.BuildFrame(DevRow,md.PeqList[Channel][i], (byte)FrameFunction.ControlParameters, false);
                        }

                    }
                    else
                    {
                        for (int i = 0; i < md.OutPeqCount; i++)
                        {
                            md.PeqList[Channel][i] = (ProPeq)md.EqPreset[Channel][int.Parse(lvi.Name), i].Clone();

                            FrameBuild.BuildFrame(DevRow,md.PeqList[Channel][i], (byte)FrameFunction.ControlParameters, false);
                        }

                        md.HpfList[Channel] = (ProHlpf)md.HpfPreset[Channel][int.Parse(lvi.Name)].Clone();

                        md.LpfList[Channel] = (ProHlpf)md.LpfPreset[Channel][int.Parse(lvi.Name)].Clone();

                        FrameBuild.BuildFrame(DevRow,md.HpfList[Channel], (byte)FrameFunction.ControlParameters, false);

                        FrameBuild.BuildFrame(DevRow,md.LpfList[Channel], (byte)FrameFunction.ControlParameters, false);
                    }
                }

                // OK tells the caller that the live filters were changed.
                this.DialogResult = DialogResult.OK;

                this.Close();
            }
            catch (Exception ex)
            {
                string logInfo = AppCommon.GetText("FrmMessBox", "M0027") + ex.ToString();

                AppCommon.ShowTips(logInfo);
            }
        }

        /// <summary>
        /// Asks once for confirmation, then clears the selected slot and resets its item. In file
        /// mode it deletes the file; otherwise it asks again with M0028 and nulls the stored data.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0) return;

            DialogResult dr = AppCommon.ShowYesNoQuestion("M0056");

            if (dr != DialogResult.Yes) return;

            ListViewItem lvi = lv.SelectedItems[0];

            DevMess md = DevRow["mess"] as DevMess;

            if (CSysMess.ProMode == 0)
            {
                if (lvi.Tag == null || lvi.Tag.ToString() == "")
                {
                    AppCommon.ShowTips("M0026");

                    return;
                }

                string presetPath = lvi.Tag.ToString();

                // If the file is already gone, the method returns without resetting the item.
                if (!File.Exists(presetPath)) return;

                File.Delete(presetPath);

                lvi.Tag = "";
            }
            else
            {
                if (md.EqPresetNames[Channel][int.Parse(lvi.Name)] == null)
                {
                    AppCommon.ShowTips("M0026");

                    return;
                }

                DialogResult drn = AppCommon.ShowYesNoQuestion("M0028");

                if (drn != DialogResult.Yes) return;


                if (Channel.Contains("In"))
                {
                    for (int i = 0; i < md.InPeqCount; i++)
                    {
                        // Each band entry of the slot is nulled; output channels also lose their
                        // HPF and LPF entries.
                        md.EqPreset[Channel][int.Parse(lvi.Name), i] = null;
                    }
                }
                else
                {
                    for (int i = 0; i < md.OutPeqCount; i++)
                    {
                        md.EqPreset[Channel][int.Parse(lvi.Name), i] = null;
                    }

                    md.HpfPreset[Channel][int.Parse(lvi.Name)] = null;

                    md.LpfPreset[Channel][int.Parse(lvi.Name)] = null;
                }

                // Nulling the name is what marks the slot empty for load, recall and rename.
                md.EqPresetNames[Channel][int.Parse(lvi.Name)] = null;
            }

            // Keeps the slot number only; e.g. "3:Vocal" becomes "3:".
            lvi.Text = lvi.Text.Split(':')[0] + ":";

            lvi.ImageIndex = 0;

            AppCommon.ShowTips("M0010");
        }

        /// <summary>
        /// Only an occupied slot can be renamed; the same dialog opens in rename mode with the
        /// current path, and on OK the slot takes the returned name and path.
        /// </summary>
        private void btn_Rename_Click(object sender, EventArgs e)
        {
            if (lv.SelectedItems.Count == 0) return;

            DevMess md = DevRow["mess"] as DevMess;

            ListViewItem lvi = lv.SelectedItems[0];

            if (CSysMess.ProMode == 0)
            {
                if (lvi.Tag == null || lvi.Tag.ToString() == "")
                {
                    AppCommon.ShowTips("M0026");

                    return;
                }
            }
            else
            {
                if (md.EqPresetNames[Channel][int.Parse(lvi.Name)] == null)
                {
                    AppCommon.ShowTips("M0026");

                    return;
                }
            }

            FrmEqPreseta fep = new FrmEqPreseta();

            fep.PresetName = lvi.Text.Replace((int.Parse(lvi.Name) + 1).ToString() + ":", "");

            fep.PresetIndex = int.Parse(lvi.Name);

            fep.Channel = this.Channel;

            fep.DevRow = this.DevRow;

            fep.IsRename = true;

            // Convert.ToString turns a null Tag into an empty string.
            fep.SavePath = Convert.ToString(lvi.Tag);

            fep.ShowDialog();

            if (fep.DialogResult == DialogResult.OK)
            {
                lvi.ImageIndex = 1;
                lvi.Tag = fep.SavePath;
                lvi.Text = (int.Parse(lvi.Name) + 1).ToString() + ":" + fep.PresetName;
            }
        }

        /// <summary>
        /// Applies the application color to all five buttons; the constructor calls it after
        /// InitializeComponent, once the buttons exist.
        /// </summary>
        public void SetColor()
        {
            Color c = ControlMess.AppColor;

            btn_Close.BaseColor = c;
            btn_Delete.BaseColor = c;
            btn_Recall.BaseColor = c;
            btn_Rename.BaseColor = c;
            btn_Store.BaseColor = c;
        }
    }
}
