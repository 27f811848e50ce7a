/*
 * Binds a device's output-channel settings, held in the DevMess stored in DevRow["mess"], to this
 * form's mute/phase, delay, high/low-pass and EQ-curve controls, and sends changes to the device
 * through FrameBuild.BuildFrame. InitiForm decides which channel controls are visible and fills
 * the slope choices from DevRow["defdt"], while RefreshForm copies the stored values into the
 * controls and redraws the filter markers. Control events write back into the same DevMess before
 * a frame is built, so that object is the state every handler shares. Mute/phase and delay bypass
 * changes are sent at once, while delay edits and filter changes go through one-shot timers that
 * send the latest stored value when they fire.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WinCtls;
using DevOpt;
using System.Linq;

namespace AppClient
{
    public partial class Frm005 : BaseForm, IForm
    {
        /// <summary>
        /// Together with _chn, selects the PEQ entry that tm_Send_Elapsed sends, as
        /// dm.PeqList[_chn][_eqIndex].
        /// </summary>
        int _eqIndex = 0;
        string _chn = "Out0";
        /// <summary>
        /// Curve and swatch colours indexed by channel number; Chn and RefreshForm both index it
        /// with the number parsed from a channel name such as "Out2".
        /// </summary>
        System.Drawing.Color[] colorlist = new System.Drawing.Color[]{
        System.Drawing.Color.FromArgb(255, 0, 0),//Red
        System.Drawing.Color.FromArgb(192, 0, 192),//Violet
        System.Drawing.Color.FromArgb(232,164,36),
        System.Drawing.Color.FromArgb(128, 77, 77),
        System.Drawing.Color.FromArgb(103, 165, 216),
        System.Drawing.Color.FromArgb(75, 220, 209),
        System.Drawing.Color.FromArgb(185, 244, 45),
        System.Drawing.Color.FromArgb(233, 238, 238),
        System.Drawing.Color.FromArgb(193, 227, 247),
        System.Drawing.Color.FromArgb(145, 230, 232),
        System.Drawing.Color.FromArgb(255, 192, 255),
        System.Drawing.Color.FromArgb(185, 244, 45),
        System.Drawing.Color.FromArgb(238,106,167),
        };

        /// <summary>
        /// Write-only: sets the channel whose PEQ tm_Send_Elapsed sends and picks the main curve
        /// colour for that channel.
        /// </summary>
        public string Chn
        {
            set
            {
                _chn = value;
                // Strips the In or Out prefix to get the channel number, e.g. "Out2" gives 2 and
                // "In1" gives 1.
                int iChn = int.Parse(_chn.Replace("In", "").Replace("Out", ""));
                // The list holds 13 colours, so a channel number of 13 or more falls back to the
                // first colour instead of indexing past the end.
                if (colorlist.Length > iChn)
                {
                    Eq.MainCurveColor = colorlist[iChn];
                }
                else
                {
                    Eq.MainCurveColor = colorlist[0];
                }
            }
        }

        /// <summary>
        /// The device row this form edits; handlers read its "mess" column as a DevMess, and
        /// InitiForm also reads its "defdt" table.
        /// </summary>
        DataRow _devRow;

        public DataRow DevRow
        {
            get { return _devRow; }
            set
            {
                _devRow = value;
            }
        }
        public Frm005()
        {
            InitializeComponent();
            // Timer and control handlers are attached here, after InitializeComponent, so the
            // values the designer assigns do not trigger sends.
            this.tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Send_Elapsed);
            this.tm_Dsend.Elapsed += new System.Timers.ElapsedEventHandler(this.tm_Dsend_Elapsed);
            MutePhase mp;
            MyHighLowTextBar bar;
            // Handlers are found by type, and each one later parses its control's name as
            // prefix_OutN, so any MutePhase or filter bar added to these panels must follow that
            // naming.
            foreach (Control item in pnl.Controls)
            {
                if (item is MutePhase)
                {
                    mp = item as MutePhase;
                    mp.ValueChanged += new EventHandler(mp_ValueChanged);
                }
            }
            foreach (Control item in pnl_Hlp.Controls)
            {
                if (item is MyHighLowTextBar)
                {
                    bar = item as MyHighLowTextBar;
                    bar.ValueChanged += new EventHandler(bar_ValueChanged);
                    bar.Places = 0;
                }
            }
            this.tmHlp.Elapsed += new System.Timers.ElapsedEventHandler(this.tmHlp_Elapsed);
            // AutoReset is on, but tmHlp_Elapsed disables the timer after sending, so each enable
            // yields a single send.
            tmHlp.AutoReset = true;

        }
        
        /// <summary>
        /// Copies the stored DevMess values into the controls and redraws the filter markers;
        /// returns without change while DevRow is null.
        /// </summary>
        public void RefreshForm()
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;

            // The delay limits depend on the product id of CSysMess.CurDevRow, not of DevRow.
            // Branches that leave some channels unset, such as 6 and 7, keep whatever maximum
            // those controls already had; any unlisted id gives 5 ms for Out0 and 20 ms for the
            // rest.
            int proid = int.Parse(CSysMess.CurDevRow["proid"].ToString());
            if (proid == 5)
            {
                d_Out0.MaxValue = 5;
                d_Out1.MaxValue = 20;
                d_Out2.MaxValue = 5;
                d_Out3.MaxValue = 5;
            }
            else if (proid == 6)
            {
                d_Out0.MaxValue = 2;
                d_Out1.MaxValue = 10;
            }
            else if(proid==7)
            {
                d_Out1.MaxValue = 15;
                d_Out2.MaxValue = 15;
            }
            else if (proid == 30)
            {
                d_Out0.MaxValue = 15;
                d_Out1.MaxValue = 15;
                d_Out2.MaxValue = 5;
                d_Out3.MaxValue = 5;
            }
            else if(proid==31)
            {
                d_Out0.MaxValue = 5;
                d_Out1.MaxValue = 5;
                d_Out2.MaxValue = 5;
                d_Out3.MaxValue = 5;
            }
            else
            {
                d_Out0.MaxValue = 5;
                d_Out1.MaxValue = 20;
                d_Out2.MaxValue = 20;
                d_Out3.MaxValue = 20;
            }

            // The colour map and marker count are rebuilt from HpfList, so only channels with a
            // high-pass entry get a curve colour; e.g. keys Out0 and Out1 give HLpCount 2.
            Eq.ColorList.Clear();
            Eq.HLpCount = dm.HpfList.Keys.Count;

            string ch;
            int index;
            Control swatch;
            MutePhase mp;
            int chn;
            MyHighLowTextBar hMT, lMT;
            KobText d;
            SelectButton sb;
            foreach (string key in dm.HpfList.Keys)
            {
                ch = key;
                index = int.Parse(ch.Replace("Out", ""));
                Eq.ColorList.Add(index, colorlist[index]);
                // The PictureBox named exactly after the channel, e.g. "Out1", is the colour
                // swatch beside that channel's filter bars.
                swatch = pnl_Hlp.Controls[ch];
                swatch.BackColor = colorlist[index];
            }

            foreach (Control c in pnl.Controls)
            {
                if (c is MutePhase)
                {
                    mp = c as MutePhase;
                    ch = mp.Name.Split('_')[1];
                    // Channels without a gain entry are skipped; for the rest, HpfList and LpfList
                    // are indexed directly, so they must also hold that channel.
                    if (!dm.GainList.ContainsKey(ch)) continue;
                    chn = int.Parse(ch.Replace("Out", ""));

                    mp.Mute = dm.GainList[ch].Gain.Mute;
                    mp.Phase = dm.GainList[ch].Gain.Phase;

                    hMT = pnl_Hlp.Controls["H_" + ch] as MyHighLowTextBar;
                    hMT.FcValue = dm.HpfList[ch].Hlpf.Fc;
                    hMT.BypassValue = dm.HpfList[ch].Hlpf.Bypass;
                    hMT.SlopeId = dm.HpfList[ch].Hlpf.Type;
                    lMT = pnl_Hlp.Controls["L_" + ch] as MyHighLowTextBar;
                    lMT.FcValue = dm.LpfList[ch].Hlpf.Fc;
                    lMT.BypassValue = dm.LpfList[ch].Hlpf.Bypass;
                    lMT.SlopeId = dm.LpfList[ch].Hlpf.Type;

                    // Redraws both filter markers on the curve, passing each bar's SlopeValue read
                    // after its SlopeId was assigned.
                    Eq.SetOtherHlp(chn, "H", dm.HpfList[ch].Hlpf.Fc, hMT.SlopeValue, dm.HpfList[ch].Hlpf.Bypass);
                    Eq.SetOtherHlp(chn, "L", dm.LpfList[ch].Hlpf.Fc, lMT.SlopeValue, dm.LpfList[ch].Hlpf.Bypass);

                    d = pnl_Delay.Controls["d_"+ch] as KobText;
                    sb = pnl_Delay.Controls["bp_" + ch] as SelectButton;
                    // A channel without a delay entry shows 0 and a selected bypass button, and
                    // both controls are disabled so they cannot be edited.
                    if (dm.DelayList.ContainsKey(ch))
                    {
                        d.Enabled = true;
                        sb.Enabled = true;
                        d.Value = dm.DelayList[ch].Delay.Time;
                        // The stored bypass byte becomes the button state: 0 is not selected, and
                        // any other value is selected.
                        sb.Selected = Convert.ToBoolean(dm.DelayList[ch].Delay.Bypass);
                    }
                    else
                    {
                        d.Value = 0;
                        sb.Selected = true;
                        d.Enabled = false;
                        sb.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Shows or hides each channel's controls on all three panels according to which channels
        /// the device lists, and fills every filter bar's slope choices.
        /// </summary>
        public void InitiForm()
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            Control swatch;
            MutePhase mp;
            string ch;
            Control lable,line;
            KobText d;
            Control dline;
            Control bp;

            foreach (Control item in pnl.Controls)
            {
                if (item is MutePhase)
                {
                    mp = item as MutePhase;
                    ch = mp.Name.Split('_')[1];
                    // GainList presence decides visibility for the channel's mute/phase control,
                    // its label and divider, and all of its delay-panel controls.
                    mp.Visible = dm.GainList.ContainsKey(ch);
                    lable = pnl.Controls["lbl_" + ch];
                    lable.Visible = mp.Visible;
                    line = pnl.Controls["line_" + ch];
                    line.Visible = mp.Visible;

                    d = pnl_Delay.Controls["d_" + ch] as KobText;
                    d.Visible = mp.Visible;
                    lable = pnl_Delay.Controls["dl_" + ch];
                    lable.Visible = mp.Visible;
                    dline = pnl_Delay.Controls["dline_" + ch];
                    dline.Visible = mp.Visible;
                    bp = pnl_Delay.Controls["bp_" + ch];
                    bp.Visible = mp.Visible;
                }
            }

            DataTable defdt = DevRow["defdt"] as DataTable;
            // Expects at least one matching definition row; its fixedval holds slope names and
            // values separated by '|', e.g. "A,B|1,2" gives names [A, B] and values from
            // ["1","2"].
            DataRow[] drs = defdt.Select("module='HPF' and chntype='Out' and parmname='Type'");
            string[] typeArr = drs[0]["fixedval"].ToString().Split('|');
            List<string> slopeItems = typeArr[0].Split(',').ToList<string>();
            byte[] slopeValues = CCommon.ArrStringToArrByte(typeArr[1].Split(','), true);
            foreach (Control item in pnl_Hlp.Controls)
            {
                if (item is MyHighLowTextBar)
                {
                    MyHighLowTextBar ht = item as MyHighLowTextBar;
                    // Every bar shares the same names list, while each bar receives its own copy
                    // of the values list.
                    ht.SlopeItems = slopeItems;
                    ht.SlopeValues = slopeValues.ToList();

                    ch = ht.Name.Split('_')[1];

                    // Filter-bar visibility follows HpfList rather than GainList, and the matching
                    // label, divider and swatch follow the bar.
                    ht.Visible = dm.HpfList.ContainsKey(ch);
                    lable = pnl_Hlp.Controls["lhl_" + ch];
                    lable.Visible = ht.Visible;
                    line = pnl_Hlp.Controls["pline_" + ch];
                    line.Visible = ht.Visible;
                    swatch = pnl_Hlp.Controls[ch];
                    swatch.Visible = ht.Visible;
                }
            }

        }

        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            // Sends the PEQ entry chosen by _chn and _eqIndex, then switches the timer off so it
            // fires once per enable.
            FrameBuild.BuildFrame(DevRow, dm.PeqList[_chn][_eqIndex], (byte)FrameFunction.ControlParameters, false);
            this.tm_Send.Enabled = false;
        }

        private void mp_ValueChanged(object sender, EventArgs e)
        {
            // Mute and phase are written together and sent immediately on every change, without a
            // timer.
            MutePhase mp = sender as MutePhase;
            if (DevRow == null) return; 
            string ch = mp.Name.Split('_')[1];
            DevMess dm = DevRow["mess"] as DevMess;
            dm.GainList[ch].Gain.Mute = mp.Mute;
            dm.GainList[ch].Gain.Phase = mp.Phase;
            FrameBuild.BuildFrame(DevRow, dm.GainList[ch], (byte)FrameFunction.ControlParameters, false);
        }
        private void delay_ValueChanged(object sender, EventArgs e)
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            KobText kt = sender as KobText;
            string ch = kt.Name.Split('_')[1];
            // Only the stored time is updated here; tm_Dsend_Elapsed reads it when the timer
            // fires, so changes made before then go out as the latest value.
            dm.DelayList[ch].Delay.Time = kt.Value;
            // The timer holds one channel, the one changed last.
            tm_Dsend.Channel = ch;
            this.tm_Dsend.Enabled = true;
        }
        private void tm_Dsend_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(DevRow, dm.DelayList[tm_Dsend.Channel], (byte)FrameFunction.ControlParameters, false);
            this.tm_Dsend.Enabled = false;
        }

        private void bp_Click(object sender, EventArgs e)
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            SelectButton bp = sender as SelectButton;
            string ch = bp.Name.Split('_')[1];
            // Selected true stores 1 and false stores 0; the change is sent immediately.
            dm.DelayList[ch].Delay.Bypass = Convert.ToByte(bp.Selected);
            FrameBuild.BuildFrame(DevRow, dm.DelayList[ch], (byte)FrameFunction.ControlParameters, false);
        }
        private void Eq_HlpMoved(object sender, EventArgs e)
        {
            DevMess dm = DevRow["mess"] as DevMess;
            // Marker names have the form "<number>_<H or L>", e.g. "2_H" gives channel "Out2",
            // index 2 and the bar named "H_Out2".
            string[] nameParts = Eq.SelectedHlpItem.Name.Split('_');
            string ch = "Out" + nameParts[0];
            int index = int.Parse(nameParts[0]);

            string name = Eq.SelectedHlpItem.HorL + "_" + ch;
            MyHighLowTextBar hlt = pnl_Hlp.Controls[name] as MyHighLowTextBar;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                // HLpList[index] holds the high-pass point at [0] and the low-pass point at [1].
                dm.HpfList[ch].Hlpf.Fc = Eq.HLpList[index][0].Fc;
                hlt.FcValue = dm.HpfList[ch].Hlpf.Fc;
            }
            else
            {
                dm.LpfList[ch].Hlpf.Fc = Eq.HLpList[index][1].Fc;
                hlt.FcValue = dm.LpfList[ch].Hlpf.Fc;
            }
            // While dragging, the model and bar follow the marker, but the frame waits for tmHlp,
            // which sends the filter named by Channel and HlpfType.
            tmHlp.Channel = ch;
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            this.tmHlp.Enabled = true;
        }
        private void Eq_HlpMouseUp(object sender, EventArgs e)
        {
            // Stops any pending timed send first, then sends the final frequency immediately on
            // release.
            this.tmHlp.Enabled = false;
            DevMess dm = DevRow["mess"] as DevMess;
            string[] nameParts = Eq.SelectedHlpItem.Name.Split('_');
            string ch = "Out" + nameParts[0];
            int index = int.Parse(nameParts[0]);

            string name = Eq.SelectedHlpItem.HorL + "_" + ch;
            MyHighLowTextBar hlt = pnl_Hlp.Controls[name] as MyHighLowTextBar;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dm.HpfList[ch].Hlpf.Fc = Eq.HLpList[index][0].Fc;
                hlt.FcValue = dm.HpfList[ch].Hlpf.Fc; 
                FrameBuild.BuildFrame(DevRow, dm.HpfList[ch], (byte)FrameFunction.ControlParameters, false);
            }
            else
            {
                dm.LpfList[ch].Hlpf.Fc = Eq.HLpList[index][1].Fc;
                hlt.FcValue = dm.LpfList[ch].Hlpf.Fc;
                FrameBuild.BuildFrame(DevRow, dm.LpfList[ch], (byte)FrameFunction.ControlParameters, false);
            }
        }
        private void tmHlp_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            DevMess dm = DevRow["mess"] as DevMess;
            // Sends the high-pass entry when HlpfType is "H" and the low-pass entry for any other
            // value, then disables itself.
            if (tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(DevRow, dm.HpfList[tmHlp.Channel], (byte)FrameFunction.ControlParameters, false);
            }
            else
            {
                FrameBuild.BuildFrame(DevRow, dm.LpfList[tmHlp.Channel], (byte)FrameFunction.ControlParameters, false);
            }
            this.tmHlp.Enabled = false;
        }
        private void bar_ValueChanged(object sender, EventArgs e)
        {
            MyHighLowTextBar hlt = sender as MyHighLowTextBar;
            string[] nameParts = hlt.Name.Split('_');
            int index = int.Parse(nameParts[1].Replace("Out", ""));
            DevMess dm = DevRow["mess"] as DevMess;
            if (nameParts[0] == "H")
            {
                // Keeps the high-pass frequency at or below the stored low-pass one, e.g. with
                // low-pass at 1000 a typed 1500 is pulled back to 1000; the low-pass branch keeps
                // its value at or above the high-pass frequency.
                if (hlt.FcValue > dm.LpfList[nameParts[1]].Hlpf.Fc)
                    hlt.FcValue = dm.LpfList[nameParts[1]].Hlpf.Fc;
                // The bar's frequency is cast to uint, dropping any fraction.
                dm.HpfList[nameParts[1]].Hlpf.Fc = (uint)hlt.FcValue;
                dm.HpfList[nameParts[1]].Hlpf.Type = hlt.SlopeId;
                dm.HpfList[nameParts[1]].Hlpf.Bypass = hlt.BypassValue;
                // The curve is redrawn at once, while the device frame is deferred to tmHlp.
                Eq.SetOtherHlp(index, "H", dm.HpfList[nameParts[1]].Hlpf.Fc, hlt.SlopeValue, dm.HpfList[nameParts[1]].Hlpf.Bypass);
            }
            else
            {
                if (hlt.FcValue < dm.HpfList[nameParts[1]].Hlpf.Fc)
                    hlt.FcValue = dm.HpfList[nameParts[1]].Hlpf.Fc;
                dm.LpfList[nameParts[1]].Hlpf.Fc = (uint)hlt.FcValue;
                dm.LpfList[nameParts[1]].Hlpf.Type = hlt.SlopeId;
                dm.LpfList[nameParts[1]].Hlpf.Bypass = hlt.BypassValue;
                Eq.SetOtherHlp(index,"L", dm.LpfList[nameParts[1]].Hlpf.Fc, hlt.SlopeValue, dm.LpfList[nameParts[1]].Hlpf.Bypass);
            }
            // Bar names have the form "H_Out1" or "L_Out1", which give the channel and filter type
            // the timer will send.
            tmHlp.Channel = nameParts[1];
            tmHlp.HlpfType = nameParts[0];
            this.tmHlp.Enabled = true;
        }
    }
}
