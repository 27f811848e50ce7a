/*
 * Drives a device panel of gain faders, level meters, input mutes and an input-to-output mixer,
 * all bound to the DevMess object stored in DevRow["mess"]. User edits are written into its
 * GainList or MixerList and sent with FrameBuild.BuildFrame. Fader drags are held back by tm_Send,
 * which sends only the last moved channel. tm_Vu polls meter levels, and DspVuRefresh paints the
 * replies. Preset switching and file loading fill _frameQueue and send one frame per
 * acknowledgement in ReadForAck. Call InitiForm after DevRow is set, then RefreshForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;
using DevOpt;
using AppClient.Properties;
using System.IO;

namespace AppClient
{
    public partial class Frm002 : BaseForm, IForm
    {

        /// <summary>
        /// Works as a one-shot send delay: its Interval is 150 ms, tm_Send_Elapsed switches it off,
        /// and Channel names the fader whose value it will send.
        /// </summary>
        private MyTimer tm_Send;
        /// <summary>
        /// Fires every 50 ms for the life of the form; tm_Vu_Elapsed decides whether a meter
        /// request is actually sent.
        /// </summary>
        private MyTimer tm_Vu;

        private MyContextMenuStrip pMenu;
        /// <summary>
        /// Frames waiting to go out one at a time; each acknowledgement in ReadForAck dequeues the
        /// next. item_Click, btn_Load_Click and the second stage of ReadForAck replace the whole
        /// queue.
        /// </summary>
        private Queue<DataFrame> _frameQueue = new Queue<DataFrame>();

        /// <summary>
        /// True only while a queued transfer is running; ReadForAck ignores acknowledgements
        /// otherwise.
        /// </summary>
        private bool _isRead = false;
        /// <summary>
        /// Selects how ReadForAck ends a transfer: 1 for a file load, 2 for a preset switch, and 0
        /// when idle.
        /// </summary>
        private int _readMark = 0;
        private string _savePath = "";
        /// <summary>
        /// Holds the last DevFactory read from or written to a file; both btn_Load_Click and
        /// btn_Save_Click replace it.
        /// </summary>
        private DevFactory _fac = new DevFactory();

        /// <summary>
        /// Set by item_Click when the device's GNumber is not zero, so ReadForAck fetches an
        /// OtherGet batch after the archive frames.
        /// </summary>
        private bool _add = false;
        public Frm002()
        {
            InitializeComponent();

            // Pairs each fader with its meter by name: fader "Out2" finds "level_Out2". The meter
            // is moved into the fader at (80, 24) so it follows any later repositioning.
            // Find(...)[0] throws if a fader has no meter with a matching name.
            foreach (Control c in pnl_Gain.Controls)
            {
                if (!(c is MyNiceTextBar))
                    continue;

                Control vu = Controls.Find("level_" + c.Name, true)[0];
                vu.Top = 24;
                vu.Left = 80;
                vu.Parent = c;

                MyNiceTextBar tb = c as MyNiceTextBar;
                // The same four handlers serve every fader; each one tells channels apart by the
                // sender's Name, which is also the GainList key.
                tb.BarMouseUp += tb_BarMouseUp;
                tb.PhaseButtonClick += tb_PhaseButtonClick;
                tb.MuteButtonClick += tb_MuteButtonClick;
                tb.ValueChanged += tb_ValueChanged;
            }

            // These static events are shared with other listeners. DspVuRefresh filters by device
            // guid, and ReadForAck acts only while _isRead is set.
            DataReceive.RecAckEvents += new DataReceive.AckEvents(ReadForAck);
            DataReceive.DspVuEvents += DspVuRefresh;

            tm_Send.Elapsed += tm_Send_Elapsed;
            tm_Vu.Elapsed += tm_Vu_Elapsed;

            // Polling starts at once, but IsReadVu is cleared below, so no meter frames go out
            // until a fader release, a timed send or a finished transfer sets it.
            tm_Vu.Enabled = true;

            CSysMess.IsReadVu = false;
            
        }
        /// <summary>
        /// Source of all device state: handlers read its "mess", "guid", "unit" and "proid"
        /// columns. The Load, Save, preset-save and delete handlers read it without a null check.
        /// </summary>
        public DataRow DevRow
        {
            get; set;
        }
        

        /// <summary>
        /// Shows an output fader only when GainList has its name as a key. Matching mixer, label
        /// and line controls follow that visibility.
        /// </summary>
        public void InitiForm()
        {
            if ( DevRow == null ) return;

            DevMess mess = DevRow["mess"] as DevMess;
            foreach (Control c in pnl_Gain.Controls)
            {
                if(!(c is MyNiceTextBar))
                    continue;

                if ( !c.Name.Contains("Out") )
                    continue;

                c.Visible = mess.GainList.ContainsKey(c.Name);

                // The channel index comes from the name, so "Out2" gives 2.
                int id = int.Parse(c.Name.Replace("Out",""));
                // With a fader Width of 100, a 4-output device puts Out2 at 333 + 129 * 2 = 591.
                // Any other output count puts it at 450 + 140 * 2 = 730, with the divider moved
                // right to match.
                if ( mess.OutputNum == 4 )
                {
                    c.Left = 333 + ( c.Width + 29 ) * id;
                    vline.Left = 287;
                }
                else
                {
                    c.Left = 450 + (c.Width + 40) * id;
                    vline.Left = 345;
                }

                Control mix = Controls.Find("mix_" + c.Name, true)[0];
                mix.Visible = c.Visible;
                // Centres the 43-wide MuteMix under its fader, plus 2 px: for Out0 at 333 this
                // gives 333 + 57 / 2 + 2 = 363, using integer division.
                mix.Left = c.Left + (c.Width - mix.Width) / 2 + 2;
                // The last output sets the mute strip to end at that fader's right edge. For 4
                // outputs, Out3 spans 720 to 820, so the width becomes 820 - pnl_Mute.Left.
                if ( id == mess.OutputNum -1 ) pnl_Mute.Width = c.Right - pnl_Mute.Left;

                Control lbl = Controls.Find("lbl_" + c.Name, true)[0];
                lbl.Visible = c.Visible;

                Control l = Controls.Find("l_" + c.Name, true)[0];
                l.Visible = c.Visible;
                
            }

            // With no mixer entries, the routing panel, the second input and its mute are hidden,
            // and In0 is re-centred at 115 with its label and mute button centred on it.
            if ( mess.MixerList.Count == 0 )
            {
                pnl_Mix.Visible = false;
                pnl_Mute.BackgroundImage = null;

                mix_Out0.MixVisible = false;
                mix_Out1.MixVisible = false;
                mix_Out2.MixVisible = false;
                mix_Out3.MixVisible = false;

                In1.Visible = false;
                myLable2.Visible = false;
                mute_In1.Visible =  false;

                In0.Left = 115;
                txt.Left = In0.Left + ( In0.Width - txt.Width ) / 2;
                mute_In0.Left = In0.Left + ( In0.Width - mute_In0.Width ) / 2;
            }
            else
            {
                In1.Visible = true;
                pnl_Mute.BackgroundImage = Resources.mix;
                pnl_Mix.Visible = true ;

                // The routing columns show one row per device output.
                mix_In0.ShowNum = mess.OutputNum;
                mix_In1.ShowNum = mess.OutputNum;

                mix_Out0.MixVisible = true;
                mix_Out1.MixVisible = true;
                mix_Out2.MixVisible = true;
                mix_Out3.MixVisible = true;

                myLable2.Visible = true;
                mute_In1.Visible =  true;

                In0.Left = 13;
                txt.Left = In0.Left + ( In0.Width - txt.Width ) / 2;
                mute_In0.Left = In0.Left + ( In0.Width - mute_In0.Width ) / 2;
            }
        }
        /// <summary>
        /// Copies device values into the controls. Each input drives its mute button. Each output
        /// adds its "In0-OutN" and "In1-OutN" keys to the route lists when that crosspoint's Mute
        /// is 0, so a route list holds only the active crosspoints.
        /// </summary>
        public void RefreshForm()
        {
            if ( DevRow == null )
                return;

            DevMess mess = DevRow["mess"] as DevMess;
            List<string> in0Routes = new List<string>();
            List<string> in1Routes = new List<string>();
            foreach (string s in mess.GainList.Keys)
            {
                
                // The name-based indexer returns null for a GainList key with no fader of that
                // name, so every key must match a control in pnl_Gain.
                MyNiceTextBar mtb = pnl_Gain.Controls[s] as MyNiceTextBar;
                mtb.Value = mess.GainList[s].Gain.Value;

                if (s.Contains("In"))
                {
                    SelectButton sb = Controls.Find("mute_" + s, true)[0] as SelectButton ;
                    sb.Selected = Convert.ToBoolean(mess.GainList[s].Gain.Mute);
                    continue;
                }

                string in0Key = "In0-" + s;
                string in1Key = "In1-" + s;
                if ( mess.MixerList.Count > 0 )
                {
                    // When any mixer entries exist, the indexers expect both crosspoint keys for
                    // every output in GainList.
                    if ( mess.MixerList[in0Key].Mixer.Mute == 0 )
                        in0Routes.Add(in0Key);
                    
                    if ( mess.MixerList[in1Key].Mixer.Mute == 0 )
                        in1Routes.Add(in1Key);
                }
            }
            mix_In0.RouteList = in0Routes;
            mix_In0.RefreshRoute();

            mix_In1.RouteList = in1Routes;
            mix_In1.RefreshRoute();

            RefreshMix();

            // Shows the current slot and its archive name joined by "_"; the preset menu uses "-"
            // instead.
            btn_Preset.Text = mess.CurrentPreset + "_" + mess.ArchiveNames[mess.CurrentPreset];

        }

        /// <summary>
        /// Pushes each output's mute, plus both input crosspoint mutes, into its MuteMix strip.
        /// mix_ItemClick calls it so the strip matches a toggled route.
        /// </summary>
        private void RefreshMix()
        {
            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;
            foreach (string s in mess.GainList.Keys)
            {
                if(s.Contains("In"))
                    continue;

                MuteMix mtm = Controls.Find("mix_" + s, true)[0] as MuteMix;
                mtm.Mute = mess.GainList[s].Gain.Mute;
                if(mess.MixerList.Count == 0)
                    continue;

                string in0Key = "In0-" + s;
                mtm.In0 = mess.MixerList[in0Key].Mixer.Mute;

                string in1Key = "In1-" + s;
                mtm.In1 = mess.MixerList[in1Key].Mixer.Mute;
            }
        }

        /// <summary>
        /// Releasing a fader only stores the value and re-enables meter polling; the frame itself
        /// goes out from tm_Send.
        /// </summary>
        private void tb_BarMouseUp(object sender, MouseEventArgs e)
        {
            MyNiceTextBar mtb = sender as MyNiceTextBar;

            if (DevRow == null) return;

            DevMess mess = DevRow["mess"] as DevMess;
            mess.GainList[mtb.Name].Gain.Value = mtb.Value;
            CSysMess.IsReadVu = true;
        }
        /// <summary>
        /// Phase and mute changes are sent at once, not through the send timer.
        /// </summary>
        void tb_PhaseButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar mtb = sender as MyNiceTextBar;
            if (DevRow == null) return;

            DevMess mess = DevRow["mess"] as DevMess;
            mess.GainList[mtb.Name].Gain.Phase = mtb.PhaseValue;
            FrameBuild.BuildFrame(DevRow, mess.GainList[mtb.Name], (byte)FrameFunction.ControlParameters, false);
        }
        void tb_MuteButtonClick(object sender, EventArgs e)
        {
            MyNiceTextBar mtb = sender as MyNiceTextBar;
            if (DevRow == null) return;

            DevMess mess = DevRow["mess"] as DevMess;
            mess.GainList[mtb.Name].Gain.Mute = mtb.MuteValue;
            FrameBuild.BuildFrame(DevRow, mess.GainList[mtb.Name], (byte)FrameFunction.ControlParameters, false);
        }
        /// <summary>
        /// Pauses meter polling while the value moves. The value is stored on each change, but the
        /// send waits for tm_Send.
        /// </summary>
        void tb_ValueChanged(object sender, EventArgs e)
        {
            CSysMess.IsReadVu = false;
            MyNiceTextBar mtb = sender as MyNiceTextBar;

            if (DevRow == null) return;

            DevMess mess = DevRow["mess"] as DevMess;
            mess.GainList[mtb.Name].Gain.Value = mtb.Value;

            // A fader still waiting to be sent goes out now, before the timer takes this one.
            if (tm_Send.Enabled && tm_Send.Channel != mtb.Name)
                FrameBuild.BuildFrame(DevRow, mess.GainList[tm_Send.Channel], (byte)FrameFunction.ControlParameters, false);
            // Records the fader the timer will send; with repeated changes only the latest value
            // of this channel goes out.
            tm_Send.Channel = mtb.Name;
            tm_Send.Enabled = true;
        }
        /// <summary>
        /// Returns early when polling is off or the window has no live handle. Invoke runs the
        /// update on the UI thread and blocks the caller until it finishes. Any exception,
        /// including one from a handle destroyed in between, is discarded.
        /// </summary>
        void DspVuRefresh(string key)
        {
            MethodInvoker md = null;
            if (!CSysMess.IsReadVu) return;

            if (IsDisposed || !IsHandleCreated) return;

            try
            {
                md = delegate
                {
                    // Indexing a detached or deleted DataRow throws, so the row state is checked
                    // before its columns are read.
                    if( DevRow == null || DevRow.RowState == DataRowState.Detached || DevRow.RowState == DataRowState.Deleted )
                        return;

                    // The event carries VU replies for any device; only this row's guid is drawn.
                    if (key != DevRow["guid"].ToString() ) return;

                    if (DevRow == null) return;

                    DevMess mess = DevRow["mess"] as DevMess;
                    if (!mess.Online) return;

                    foreach (string s in mess.DspVuList.Keys)
                    {
                        MyInputLevel mil = Controls.Find("level_"+s, true)[0] as MyInputLevel;
                        float val = mess.DspVuList[s].DspVu.Level;
                        // An infinite level is replaced with -70, which is below the meter's
                        // MinValue of -40.
                        if (float.IsInfinity(val)) val = -70;

                        mil.Value = val;
                    }
                };

                this.Invoke(md);

            }
            catch { }
        }
        /// <summary>
        /// Disabling first makes each burst of changes produce a single send, of the channel last
        /// recorded in Channel.
        /// </summary>
        void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Send.Enabled = false;

            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(DevRow, mess.GainList[tm_Send.Channel], (byte)FrameFunction.ControlParameters, false);

            CSysMess.IsReadVu = true;
        }

        /// <summary>
        /// A VU request is built only when this device's outgoing queue exists and is empty, so
        /// meter requests never wait behind pending control frames.
        /// </summary>
        void tm_Vu_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if ( !CSysMess.IsReadVu ) return;
            if ( DevRow == null ) return;

            DevMess mess = DevRow["mess"] as DevMess;
            string guid = DevRow["guid"].ToString();
            if(!DataSend.DevFrameList.ContainsKey(guid)) return;
            if ( DataSend.DevFrameList[guid].Count > 0 ) return;

            FrameBuild.BuildVuFrame(DevRow);

        }
        #region button click event



        /// <summary>
        /// The button name "mute_In0" splits on '_' into the GainList key "In0"; Selected becomes
        /// byte 1 or 0.
        /// </summary>
        private void mute_Click(object sender, EventArgs e)
        {
            SelectButton sb = sender as SelectButton;

            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;
            String[] ss = sb.Name.Split('_');
            mess.GainList[ss[1]].Gain.Mute = Convert.ToByte(sb.Selected);

            FrameBuild.BuildFrame(DevRow, mess.GainList[ss[1]], (byte)FrameFunction.ControlParameters, false);

        }

        /// <summary>
        /// "mix_Out2" splits into the key "Out2"; the strip's Mute byte is stored unchanged.
        /// </summary>
        void out_MuteClick(object sender, EventArgs e)
        {
            MuteMix mtm = sender as MuteMix;

            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;
            String[] ss = mtm.Name.Split('_');
            mess.GainList[ss[1]].Gain.Mute = mtm.Mute;

            FrameBuild.BuildFrame(DevRow, mess.GainList[ss[1]], (byte)FrameFunction.ControlParameters, false);

        }
        /// <summary>
        /// Toggles the crosspoint InKey-CurrKey, for example "In1-Out3": 0 becomes 1, and any other
        /// value becomes 0. The strips are then refreshed and one frame is sent for that
        /// crosspoint.
        /// </summary>
        void mix_ItemClick(object sender, EventArgs e)
        {
            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;

            MixControl mc = sender as MixControl;
            string currKey = mc.CurrKey;

            string mkey = mc.InKey + "-" + currKey;
            if (mess.MixerList[mkey].Mixer.Mute == 0)
            {
                mess.MixerList[mkey].Mixer.Mute = 1;
            }else{
                mess.MixerList[mkey].Mixer.Mute = 0;
            }

            RefreshMix();

            FrameBuild.BuildFrame(DevRow, mess.MixerList[mkey], (byte)FrameFunction.ControlParameters, false);
        }
        /// <summary>
        /// Lists slots 1 to 10 whose PresetFlag is non-zero, checking the current one. The menu
        /// starts 5 high and grows by 24 per item, so three presets give 77. PresetFlag and
        /// ArchiveNames must reach index 10.
        /// </summary>
        private void btn_Preset_Click(object sender, EventArgs e)
        {
            if (DevRow == null)
                return;

            DevMess mess = DevRow["mess"] as DevMess;

            pMenu.Items.Clear();
            pMenu.Height = 5;
            pMenu.Width = btn_Preset.Width - 3;

            for (int i = 1; i <= 10; i++)
            {
                if (mess.PresetFlag[i] == 0) continue;

                ToolStripMenuItem tItem = new ToolStripMenuItem();
                tItem.AutoSize = false;
                tItem.Height = 24;
                tItem.Width = pMenu.Width - 1;
                tItem.Tag = i;

                string s = i + "-";
                s += mess.ArchiveNames[i];
                tItem.Text = s;

                pMenu.Items.Add(tItem);

                tItem.Checked = mess.CurrentPreset == (uint)i;

                pMenu.Height += tItem.Height;
                tItem.Click += item_Click;
            }

            pMenu.Show( btn_Preset, 1,btn_Preset.Height + 1);
        }

        /// <summary>
        /// The chosen slot becomes both the current and the boot preset locally, even when the
        /// device is offline. Loading from the device happens only when it is online.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {

            if (DevRow == null)
                return;

            CSysMess.IsReadVu = false;

            DevMess mess = DevRow["mess"] as DevMess;

            ToolStripMenuItem mi = sender as ToolStripMenuItem;
            byte val = Convert.ToByte(mi.Tag.ToString());
            mess.CurrentPreset = val;
            mess.BootPreset = val;


            btn_Preset.Text = mi.Text;

            if (!mess.Online) return;
            FrmBar bar = null ;
            // Reuses a progress bar already on the containing form; otherwise it creates a
            // borderless one centred on this form.
            if (this.FindForm().Controls.ContainsKey("FrmBar"))
            {
                bar = this.FindForm().Controls["FrmBar"] as FrmBar;

            }else{
                bar = new FrmBar();

                bar.ProStyle = FrmBar.Style.ProcessBar;
                bar.TopLevel = false;
                bar.FormBorderStyle = FormBorderStyle.None;
                bar.Show();
                bar.Top = (this.Height - bar.Height) / 2;
                bar.Left = (this.Width - bar.Width) / 2;
                this.Controls.Add(bar);
                bar.BringToFront();
            }

            _readMark = 2;

            // PresetIndex holds the chosen slot only while GetDevParam builds the archive queue,
            // then it is reset to 0.
            mess.PresetIndex = val;
            _frameQueue = AppCommon.GetDevParam(DevRow, (byte)GetMode.GetArchive, val, false);
            // When GNumber is 0, a preset-load command goes at the end of the queue. Otherwise
            // _add makes ReadForAck fetch an OtherGet batch once the archive frames are done.
            if (mess.DevInf.GNumber == 0)
            {
                ProPresetLoad pl = new ProPresetLoad();
                pl.LoadNo = val;
                DataFrame fm = FrameBuild.BuildFrame(DevRow, pl, (byte)CmdList.Cmd_PresetLoad);
                _frameQueue.Enqueue(fm);
            }else{
                _add = true;
            }
            bar.Maximum = _frameQueue.Count;
            mess.PresetIndex = 0;
            _isRead = true;
            // Only the first frame is sent here; each later frame waits for an acknowledgement.
            DataSend.DevFrameList[DevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());

        }
        /// <summary>
        /// Runs for every acknowledgement while _isRead is set, sending one queued frame per ack to
        /// the device queue named by key. An empty queue finishes the transfer: the form is
        /// refreshed, the bar closed and polling resumed.
        /// </summary>
        void ReadForAck(string key, uint err)
        {
            if (!IsHandleCreated)
                return;

            if (!_isRead) return;

            this.Invoke((MethodInvoker)delegate
            {
                // The bar is found by the name "FrmBar" on the containing form; without it the
                // handler stops and nothing more is sent.
                FrmBar bar = this.FindForm().Controls["FrmBar"] as FrmBar;
                if (bar == null) return;

                switch (_readMark)
                {
                    case 1:
                        if (_frameQueue.Count == 0)
                        {
                            bar.BarValue = bar.Maximum;
                            _isRead = false;
                            _readMark = 0;
                            RefreshForm();
                            bar.Close();
                            CSysMess.IsReadVu = true;

                        }
                        else
                        {
                            // Progress counts frames already sent: with Maximum 20 and 5 still
                            // queued, the bar shows 15.
                            bar.BarValue = bar.Maximum - _frameQueue.Count;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }
                        break;

                    case 2:
                        if(_frameQueue.Count == 0)
                        {
                            if(_add){
                                // Starts the second batch for devices that need it. The bar is
                                // reset to the new count, and _add is cleared so the next empty
                                // queue ends the transfer.
                                _frameQueue = AppCommon.GetDevParam(DevRow, (byte)GetMode.OtherGet, 0, false);
                                
                                bar.BarValue = bar.Maximum;
                                bar.BarValue = 0;

                                bar.Maximum = _frameQueue.Count;

                                DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                                _add = false;
                            }else{
                                bar.BarValue = bar.Maximum;
                                _isRead = false;
                                _readMark = 0;
                                RefreshForm();
                                bar.Close();
                                CSysMess.IsReadVu = true;
                            }

                        }
                        else
                        {
                            bar.BarValue = bar.Maximum - _frameQueue.Count;
                            DataSend.DevFrameList[key].Enqueue(_frameQueue.Dequeue());
                        }

                        break;

                }

            });

        }
        /// <summary>
        /// The filter extension is the "unit" column plus "Set", so unit "X3" accepts "*.X3Set".
        /// </summary>
        private void btn_Load_Click(object sender, EventArgs e)
        {
            DevMess mess = DevRow["mess"] as DevMess;
            if ( !mess.Online) return ;

            OpenFileDialog dlg = new OpenFileDialog();

            string extension = DevRow["unit"] + "Set";
            dlg.Filter = extension +" files(*."+ extension + ")|*." + extension;
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            string sPath = dlg.FileName;

            FileStream fs = new FileStream(sPath, FileMode.Open, FileAccess.Read);

            try
            {
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                fs.Close();
                _fac = (DevFactory)ObjHelper.DeserializeObject(buffer);

                // A file saved for a different product id is ignored without any message.
                if ( Convert.ToUInt32(DevRow["proid"].ToString()) != _fac.ProId )
                    return;

                // The current settings are kept in archive slot 0x14 before the file's first
                // preset is applied, so declining the question restores them.
                mess.Aarhive[0x14] = AppCommon.BuildArchive(DevRow);
                AppCommon.TbCurrPreset(mess, _fac.Presets[0]);

                if ( mess.Online ) {
                    if ( AppCommon.ShowYesNoQuestion("M0012") != DialogResult.Yes )
                    {
                        AppCommon.TbCurrPreset(mess, mess.Aarhive[0x14]);
                        return ;
                    }

                    _frameQueue = AppCommon.GetDevParam(DevRow, (byte)GetMode.OtherGet, 0x00, false);
                    AppCommon.SetBar(this.FindForm());

                    FrmBar bar = this.FindForm().Controls["FrmBar"] as FrmBar;
                    bar.Maximum = _frameQueue.Count;

                    // Mode 1 ends after this single OtherGet batch.
                    _readMark = 0x01;
                    _isRead = true;
                    DataSend.DevFrameList[DevRow["guid"].ToString()].Enqueue(_frameQueue.Dequeue());
                }
                else
                {
                    RefreshForm();
                }
            }
            finally
            {
                // The stream is also closed inside the try; this Dispose covers the early return
                // and any failure before that point.
                if(fs != null)
                fs.Dispose();
            }
        }

        /// <summary>
        /// Writes a one-preset DevFactory built from the current device settings, tagged with
        /// "unit" and "proid" so btn_Load_Click can reject files for other products.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            DevMess mess = DevRow["mess"] as DevMess ;

            if ( !mess.Online ) return ;

            SaveFileDialog dlg = new SaveFileDialog();
            string extension = DevRow["unit"] + "Set";

            dlg.Filter = extension +" files(*."+ extension + ")|*." + extension;
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            string sPath = dlg.FileName;

            _fac = new DevFactory();
            _fac.DevUint = DevRow["unit"].ToString();
            _fac.PresetNames = new string[1];
            _fac.Presets = new DevArchive[1];

            _fac.ProId = Convert.ToUInt32(DevRow["proid"].ToString());

            _fac.Presets[0] = AppCommon.BuildArchive(DevRow);
            _fac.PresetNames[0] = DevRow["unit"].ToString();

            SaveFac(_fac, sPath);
        }
        /// <summary>
        /// FileMode.Create replaces any existing file. Success shows the "M0006" tip, and any
        /// failure shows the exception text instead.
        /// </summary>
        void SaveFac(DevFactory fac, string path)
        {

            try
            {
                byte[] content = ObjHelper.SerializeObject(fac);
                using (FileStream fs = new FileStream(path, FileMode.Create))
                {
                    fs.Write(content, 0, content.Length);
                    fs.Flush();
                    fs.Close();
                }

                AppCommon.ShowTips("M0006");


            }
            catch (Exception ex)
            {

                AppCommon.ShowTips(ex.ToString());
            }
        }
        /// <summary>
        /// Opens the preset dialog in save mode, then shows the current slot's name again, since
        /// the dialog may change it.
        /// </summary>
        private void btn_SavePreset_Click(object sender, EventArgs e)
        {
            DevMess mess = DevRow["mess"] as DevMess;
            if ( !mess.Online ) return ;

            Frm002a frm = new Frm002a();
            frm.DevRow = DevRow;
            frm.Del = false;
            frm.ShowDialog();

            btn_Preset.Text = mess.CurrentPreset + "_" + mess.ArchiveNames[mess.CurrentPreset];
        }

        /// <summary>
        /// The same dialog in delete mode; the preset button text is left as it was.
        /// </summary>
        private void btn_Del_Click(object sender, EventArgs e)
        {
            DevMess mess = DevRow["mess"] as DevMess;
            if ( !mess.Online ) return ;

            Frm002a frm = new Frm002a();
            frm.DevRow = DevRow;
            frm.Del = true;
            frm.ShowDialog();
        }


        #endregion

        /// <summary>
        /// Only the icon and the label text change here; both controls stay hidden unless made
        /// visible elsewhere.
        /// </summary>
        public void SetState(bool state)
        {
            pState.Image = state ? Resources.online : Resources.offline;
            lbl_State.Text = state ? "Online" : "Offline";
        }

    
    }
}
