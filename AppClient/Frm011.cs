/*
 * Edits the high-pass and low-pass filters of each output channel and keeps three copies of them
 * in step: the DevMess records in CSysMess.CurDevRow["mess"], the draggable points on the Eq
 * graph, and the MyHighLowTextBar pairs named Out{n}_H and Out{n}_L. InitiForm has to run before
 * RefreshForm or any bar edit, because it fills slopeCodeList, which both index by a filter's
 * Type. Graph drags and bar edits update the record and then arm tmHlp, which later sends a single
 * frame through FrameBuild.BuildFrame. The channel key and the H/L kind reach the timer through
 * tmHlp.Channel and tmHlp.HlpfType, and a mouse-up sends at once instead of waiting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevOpt;
using WinCtls;
using System.Timers;
using System.Threading;

namespace AppClient
{
    public partial class Frm011 : BaseForm,IForm
    {
        private string _hotChn = "Out0";
        /// <summary>
        /// Indexed by channel number. RefreshForm uses the same entry for the Out{n} swatch and for
        /// the graph's ColorList, and HotChn uses it for the main curve.
        /// </summary>
        private System.Drawing.Color[] colorlist = { 
                                                   Color.FromArgb(255,   0,   0),//红
                                                   Color.FromArgb(192,   0, 192),//紫
                                                   Color.FromArgb(232, 164,  36),//橙
                                                   Color.FromArgb(128,  77,  77),//棕
                                                   Color.FromArgb(103, 165, 216),//深蓝                   
                                                   Color.FromArgb( 75, 220, 209),//青蓝
                                                   Color.FromArgb(185, 244,  45),//黄绿
                                                   Color.FromArgb(233, 238, 238),//灰
                                                   Color.FromArgb(193, 227, 247),//浅蓝
                                                   Color.FromArgb(145, 230, 232),//浅青
                                                   Color.FromArgb(255, 192, 255),//粉红
                                                   Color.FromArgb(185, 244,  45),//黄绿
                                                   Color.FromArgb(238, 106, 167),//浅紫
                                                   };
        private List<string> slopeNameList = new List<string>();
        /// <summary>
        /// Kept parallel to slopeNameList. A filter's Type is the index into this list, and each
        /// entry is parsed as a hex byte to give the slope passed to Eq.SetOtherHlp.
        /// </summary>
        private List<string> slopeCodeList = new List<string>();

        public DataRow DevRow { get; set; }

        /// <summary>
        /// The setter strips "In" and "Out" and parses what is left as the channel index. For
        /// example, "Out3" gives colorlist[3], and an index past the end of the array falls back to
        /// colorlist[0]. A remainder that is not numeric makes int.Parse throw.
        /// </summary>
        public string HotChn
        {
            get
            {
                return _hotChn;
            }
            set
            {
                _hotChn = value;
                int id = int.Parse(_hotChn.Replace("In", "").Replace("Out", ""));
                if (colorlist.Length > id)
                {
                    Eq.MainCurveColor = colorlist[id];
                }
                else
                {
                    Eq.MainCurveColor = colorlist[0];
                }
            }
        }       

        public Frm011()
        {
            InitializeComponent();

            // With AutoReset on, only tmHlp_Elapsed turning Enabled off stops the timer, so each
            // arming sends one frame.
            tmHlp.Elapsed += new System.Timers.ElapsedEventHandler(tmHlp_Elapsed);
            tmHlp.AutoReset = true;
            foreach (Control ctrl in p_Hlp.Controls)
            {
                if (!(ctrl is MyHighLowTextBar))
                    continue;
                var bar = ctrl as MyHighLowTextBar;
                bar.ValueChanged += new EventHandler(bar_ValueChanged);
                // Replaces the designer's Places value of 1 on every bar in the panel.
                bar.Places = 0;
            }
        }
        /// <summary>
        /// Each key of HpfList, such as "Out2", must also exist in LpfList, and the panel must hold
        /// controls named Out2, Out2_H and Out2_L.
        /// </summary>
        public void RefreshForm()
        {
            DevOpt.DevMess dvm = CSysMess.CurDevRow["mess"] as DevOpt.DevMess;            
            // The dictionary is cleared first so that a repeated refresh does not Add the same
            // channel key twice.
            Eq.ColorList.Clear();
            foreach (string sChn in dvm.HpfList.Keys)
            {
                int iChn = int.Parse(sChn.Replace("Out", ""));
                Eq.ColorList.Add(iChn, colorlist[iChn]);
                Control ctrl = p_Hlp.Controls["Out" + iChn];
                ctrl.BackColor = colorlist[iChn];
                // For example, Type 1 picks slopeCodeList[1]; if that entry were "0A" the slope
                // byte would be 10.
                byte hpfSlope = Convert.ToByte(slopeCodeList[dvm.HpfList[sChn].Hlpf.Type],16);
                byte lpfSlope = Convert.ToByte(slopeCodeList[dvm.LpfList[sChn].Hlpf.Type],16);
                Eq.SetOtherHlp(iChn, "H", dvm.HpfList[sChn].Hlpf.Fc,hpfSlope , dvm.HpfList[sChn].Hlpf.Bypass);
                Eq.SetOtherHlp(iChn, "L", dvm.LpfList[sChn].Hlpf.Fc, lpfSlope, dvm.LpfList[sChn].Hlpf.Bypass);                               

                var bar_H = p_Hlp.Controls[sChn + "_H"] as MyHighLowTextBar;
                bar_H.FcValue = dvm.HpfList[sChn].Hlpf.Fc;
                bar_H.SlopeId = dvm.HpfList[sChn].Hlpf.Type;
                bar_H.BypassValue = dvm.HpfList[sChn].Hlpf.Bypass;
                
                var bar_L = p_Hlp.Controls[sChn + "_L"] as MyHighLowTextBar;
                bar_L.FcValue = dvm.LpfList[sChn].Hlpf.Fc;
                bar_L.SlopeId = dvm.LpfList[sChn].Hlpf.Type;                
                bar_L.BypassValue = dvm.LpfList[sChn].Hlpf.Bypass;
            }
        }
        /// <summary>
        /// Loads the slope choices from the first defdt row for HPF output Type. Its fixedval reads
        /// as names|codes after newlines are removed, so "A,B|00,01" gives names [A,B] and codes
        /// [00,01]. If no row matches, drs[0] throws. The HPF list is applied to the low-pass bars
        /// as well.
        /// </summary>
        public void InitiForm()
        {
            DataTable defdt = CSysMess.CurDevRow["defdt"] as DataTable;            
            slopeNameList.Clear(); 
            uint proId = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            DataRow[] drs;
            drs = defdt.Select("module='HPF' and chntype='Out' and parmname='Type' ");
            string[] slopeItems =drs[0]["fixedval"].ToString().Replace("\n","").Split('|');
            string[] slopeNames = slopeItems[0].Split(',');
            slopeNameList = slopeNames.ToList();
            slopeCodeList = slopeItems[1].Split(',').ToList();
            byte[] slopeValues = DevOpt.CCommon.ArrStringToArrByte(slopeItems[1].Split(','), true);            
            foreach (Control ctrl in p_Hlp.Controls)
            {
                if (!(ctrl is MyHighLowTextBar))
                    continue;
                var bar = ctrl as MyHighLowTextBar;
                bar.SlopeValues = slopeValues;
                bar.SlopeItems = slopeNames;
            }            
        }
        /// <summary>
        /// The selected item's Name looks like "2_L", which gives the dictionary key "Out2", the
        /// index 2 and the bar Out2_L. HLpList[id][0] holds the high-pass point and [1] holds the
        /// low-pass point.
        /// </summary>
        void Eq_HlpMoved(object sender, EventArgs e)
        {
            DevOpt.DevMess dvm = CSysMess.CurDevRow["mess"] as DevOpt.DevMess;

            string[] nameParts = Eq.SelectedHlpItem.Name.Split('_');
            string ch = "Out" + nameParts[0];
            int id = int.Parse(nameParts[0]);
            string ctrlName = ch +"_"+ Eq.SelectedHlpItem.HorL;
            var bar = p_Hlp.Controls[ctrlName] as MyHighLowTextBar;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dvm.HpfList[ch].Hlpf.Fc = Eq.HLpList[id][0].Fc;                
                bar.FcValue = dvm.HpfList[ch].Hlpf.Fc;
            }
            else
            {
                dvm.LpfList[ch].Hlpf.Fc = Eq.HLpList[id][1].Fc;                
                bar.FcValue = dvm.LpfList[ch].Hlpf.Fc;
            }
            // Only the timer carries the send while a drag is in progress.
            tmHlp.Channel = ch;
            tmHlp.HlpfType = Eq.SelectedHlpItem.HorL;
            tmHlp.Enabled = true;
        }
        /// <summary>
        /// The timer is stopped first so a pending delayed send does not repeat the frame sent here
        /// at once.
        /// </summary>
        void Eq_HlpMouseUp(object sender, EventArgs e)
        {
            tmHlp.Enabled = false;
            DevOpt.DevMess dvm = CSysMess.CurDevRow["mess"] as DevOpt.DevMess;

            string[] nameParts = Eq.SelectedHlpItem.Name.Split('_');
            string ch = "Out" + nameParts[0];
            int id = int.Parse(nameParts[0]);
            string ctrlName = ch + "_" + Eq.SelectedHlpItem.HorL;
            var bar = p_Hlp.Controls[ctrlName] as MyHighLowTextBar;
            if (Eq.SelectedHlpItem.HorL == "H")
            {
                dvm.HpfList[ch].Hlpf.Fc = Eq.HLpList[id][0].Fc;                
                bar.FcValue = dvm.HpfList[ch].Hlpf.Fc;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dvm.HpfList[ch], (byte)FrameFunction.ControlParameters);
            }
            else
            {
                dvm.LpfList[ch].Hlpf.Fc = Eq.HLpList[id][1].Fc;                
                bar.FcValue = dvm.LpfList[ch].Hlpf.Fc;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dvm.LpfList[ch], (byte)FrameFunction.ControlParameters);
            }            
        }

        /// <summary>
        /// The designer sets SynchronizingObject to this form, so this handler runs on the UI
        /// thread. It sends the record named by Channel and HlpfType; any HlpfType other than "H"
        /// is treated as low-pass.
        /// </summary>
        private void tmHlp_Elapsed(object sender, ElapsedEventArgs e)
        {
            DevOpt.DevMess dvm = CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            if (this.tmHlp.HlpfType == "H")
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dvm.HpfList[tmHlp.Channel], (byte)FrameFunction.ControlParameters);
            }
            else
            {
                FrameBuild.BuildFrame(CSysMess.CurDevRow, dvm.LpfList[tmHlp.Channel], (byte)FrameFunction.ControlParameters);
            }
            tmHlp.Enabled = false;
        }
        /// <summary>
        /// A bar named "Out2_H" splits into ["Out2","H"], which gives the key "Out2" and the index
        /// 2.
        /// </summary>
        private void bar_ValueChanged(object sender, EventArgs e)
        {
            var bar = sender as MyHighLowTextBar;
            string[] nameParts = bar.Name.Split('_');
            int id = int.Parse(nameParts[0].Replace("Out", ""));
            DevOpt.DevMess dvm = CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            if (nameParts[1] == "H")
            {
                // Stops the high-pass frequency from rising above the low-pass one. For example,
                // with the low-pass Fc at 3000, a high-pass edit to 5000 is reset to 3000.
                if (bar.FcValue > dvm.LpfList[nameParts[0]].Hlpf.Fc)
                    bar.FcValue = dvm.LpfList[nameParts[0]].Hlpf.Fc;
                // The cast to uint drops any fractional part of the bar value.
                dvm.HpfList[nameParts[0]].Hlpf.Fc = (uint)bar.FcValue;
                dvm.HpfList[nameParts[0]].Hlpf.Type = bar.SlopeId;
                dvm.HpfList[nameParts[0]].Hlpf.Bypass = bar.BypassValue;
                byte hpfSlope = Convert.ToByte(slopeCodeList[dvm.HpfList[nameParts[0]].Hlpf.Type], 16);
                Eq.SetOtherHlp(id, "H", dvm.HpfList[nameParts[0]].Hlpf.Fc, hpfSlope, dvm.HpfList[nameParts[0]].Hlpf.Bypass);
            }
            else
            {
                // The mirror rule: the low-pass frequency may not fall below the high-pass one.
                if (bar.FcValue < dvm.HpfList[nameParts[0]].Hlpf.Fc)
                    bar.FcValue = dvm.HpfList[nameParts[0]].Hlpf.Fc;             
                dvm.LpfList[nameParts[0]].Hlpf.Fc = (uint)bar.FcValue;
                dvm.LpfList[nameParts[0]].Hlpf.Type = bar.SlopeId;
                dvm.LpfList[nameParts[0]].Hlpf.Bypass = bar.BypassValue;
                byte lpfSlope = Convert.ToByte(slopeCodeList[dvm.LpfList[nameParts[0]].Hlpf.Type], 16);
                Eq.SetOtherHlp(id, "L", dvm.LpfList[nameParts[0]].Hlpf.Fc, lpfSlope, dvm.LpfList[nameParts[0]].Hlpf.Bypass);
            }

            // Channel keeps the "Out" prefix, which matches the dictionary key expected by
            // tmHlp_Elapsed.
            this.tmHlp.Channel = nameParts[0];
            this.tmHlp.HlpfType = nameParts[1];
            tmHlp.Enabled = true;
        }       
    }
}
