/*
 * Edits the compressor and clipper settings of one selected output, held in the DevMess stored in
 * DevRow["mess"], and sends them to the device as control-parameter frames. Sliders in pnl_Limiter
 * write into CompList or ClipList under the key _chn and arm a 150 ms timer. Each timer remembers
 * which channel it was armed for, and its Elapsed handler builds that channel's frame. The
 * LimitBypass buttons in pnl_Chn either change _chn or send a bypass change at once.
 * CSysMess.IsReadVu is cleared while an edit waits and is set again after a send.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using WinCtls;
using DevOpt;

namespace AppClient
{
    public partial class Frm003 : BaseForm, IForm
    {
        /// <summary>
        /// The key into CompList, ClipList and ClipBypassList. lb_ChnClick copies it from a
        /// LimitBypass Name, so it always matches "Out0" to "Out3".
        /// </summary>
        private string _chn = "Out0";

        public Frm003()
        {
            InitializeComponent();
            // These lines override the designer's Places and Unit settings. For example, com_Ratio
            // keeps two decimals but drops the designer's "ms" unit.
            com_Attack.Places = 0;
            com_Ratio.Places  = 2;
            com_Ratio.Unit = "";
            com_Release.Places = 0;
            com_Knee.Places = 0;
            com_Knee.Unit = "";
            com_Thrd.Places = 0;
            clip_Thrd.Places = 0;
            // A slider is routed by its Name: names containing "com_" go to com_ValueChanged, and
            // every other MyNiceTextBar here goes to clip_ValueChanged. Renaming a slider changes
            // which list it edits.
            foreach (Control c in pnl_Limiter.Controls)
            {
                if (!(c is MyNiceTextBar)) continue;
                var ctb = c as MyNiceTextBar;
                if (ctb.Name.Contains("com_")) ctb.ValueChanged += com_ValueChanged;
                else                           ctb.ValueChanged += clip_ValueChanged;
            }
            foreach (Control c in pnl_Chn.Controls)
            {
                if (!(c is LimitBypass)) continue;
                var lb = c as LimitBypass;
                lb.BypassClick += lb_BypassClick;
                lb.ChnClick += lb_ChnClick;
            }
            clip_Release.Places = 0;
            tm_Send.Elapsed     += tm_Send_Elapsed;
            tm_Com_Send.Elapsed += tm_Com_Send_Elapsed;
        }
        private DataRow _devRow = null;
        public DataRow DevRow
        {
            get { return _devRow; }
            set { _devRow = value; }
        }
        public void InitiForm()
        {
            // Until DevRow is set, the form does nothing.
            if (DevRow == null) return;
            var mess = DevRow["mess"] as DevMess;
            
            _chn = "Out0";
            foreach (Control c in pnl_Chn.Controls)
            {
                if (!(c is LimitBypass)) continue;
                var lb = c as LimitBypass;
                // The button's index comes from its Name, so each name must be "Out" followed by
                // an integer.
                int Id = int.Parse(lb.Name.Replace("Out", ""));
                lb.Visible = mess.ClipBypassList.ContainsKey(lb.Name);
                // The buttons are spaced Width + 57 = 163 px apart. With four outputs Out0 sits at
                // 213 and Out3 at 702, as in the designer. Otherwise the row starts at 374, so
                // with two outputs they sit at 374 and 537.
                if (mess.ClipBypassList.Count == 4)
                     lb.Left = 213 + Id * (lb.Width + 57);
                else lb.Left = 374 + Id * (lb.Width + 57);
            }
        }

        public void RefreshForm()
        {
            if (DevRow == null) return;
            var mess = DevRow["mess"] as DevMess;

            // Loads the selected output's stored values into the sliders.
            com_Attack.Value = mess.CompList[_chn].RmsDrc.Attack;
            com_Ratio.Value = mess.CompList[_chn].RmsDrc.Ratio;
            com_Release.Value = mess.CompList[_chn].RmsDrc.Release;
            com_Knee.Value = mess.CompList[_chn].RmsDrc.Knee;
            com_Thrd.Value = mess.CompList[_chn].RmsDrc.Thrd;

            clip_Release.Value = mess.ClipList[_chn].PeakDrc.Release;
            clip_Thrd.Value = mess.ClipList[_chn].PeakDrc.Thrd;
            foreach (Control c in pnl_Chn.Controls)
            {
                if (!(c is LimitBypass)) continue;
                var lb = c as LimitBypass;
                if (!mess.ClipBypassList.ContainsKey(lb.Name)) continue;
                // Casting to byte keeps only the low 8 bits of BpValue.
                lb.Bypass = (byte)mess.ClipBypassList[lb.Name].Bypass.BpValue;
            }
        }
        private void clip_ValueChanged(object sender, EventArgs e)
        {
            if (DevRow == null) return;
            CSysMess.IsReadVu = false;

            var mess = DevRow["mess"] as DevMess;
            var clip = sender as MyNiceTextBar;

            // This switch tests the designer's parameter name ("Thrd" or "Release"), not an output
            // channel.
            switch (clip.ChannelName)
            {
                case "Thrd":
                    var com = pnl_Limiter.Controls[clip.Name.Replace("clip", "com")] as MyNiceTextBar;
                    // The clipper threshold may not sit below the compressor threshold. For
                    // example, a clipper at -5 with a compressor at 0 pulls the compressor down to
                    // -5, stores that value and arms the compressor send.
                    if (clip.Value < com.Value) 
                    {
                        com.Value = clip.Value;
                        mess.CompList[_chn].RmsDrc.Thrd = clip.Value;
                        // If another output's compressor edit is still waiting, it is sent now.
                        // Without this, retargeting the timer would drop that edit.
                        if (tm_Com_Send.Enabled && tm_Com_Send.Channel != _chn)
                            FrameBuild.BuildFrame(DevRow, mess.CompList[tm_Com_Send.Channel], (byte)FrameFunction.ControlParameters, false);
                        tm_Com_Send.Channel = _chn;
                        tm_Com_Send.Enabled = true;
                    }
                    mess.ClipList[_chn].PeakDrc.Thrd = clip.Value;
                    break;
                case "Release":
                    // The uint cast drops any fractional part of the value.
                    mess.ClipList[_chn].PeakDrc.Release = (uint)clip.Value;
                    break;
            }
            // The channel is captured on the timer, so a frame sent after the user switches
            // outputs still goes to the edited channel. The send happens once the 150 ms interval
            // elapses; another output's edit still waiting is sent at once.
            if (tm_Send.Enabled && tm_Send.Channel != _chn)
                FrameBuild.BuildFrame(DevRow, mess.ClipList[tm_Send.Channel], (byte)FrameFunction.ControlParameters, false);
            tm_Send.Channel = _chn;
            tm_Send.Enabled = true;
        }
        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling first makes each arming produce only one send.
            tm_Send.Enabled = false;
            if (DevRow == null) return;
            var mess = DevRow["mess"] as DevMess;

            FrameBuild.BuildFrame(DevRow, mess.ClipList[tm_Send.Channel], (byte)FrameFunction.ControlParameters, false);
            CSysMess.IsReadVu = true;
        }

        private void com_ValueChanged(object sender, EventArgs e)
        {
            if (DevRow == null) return;
            CSysMess.IsReadVu = false;

            var mess = DevRow["mess"] as DevMess;
            var com = sender as MyNiceTextBar;

            switch (com.ChannelName)
            {
                case "Thrd":
                    var clip = pnl_Limiter.Controls[com.Name.Replace("com", "clip")] as MyNiceTextBar;
                    // The compressor threshold is capped at the clipper threshold. For example,
                    // with the clipper at -3, a compressor set to 2 snaps back to -3.
                    if (clip.Value < com.Value) com.Value = clip.Value;
                    mess.CompList[_chn].RmsDrc.Thrd = com.Value;
                    break;
                case "Release":
                    // Release may not fall below Attack; a lower value snaps up to Attack.
                    if (com.Value < com_Attack.Value) com.Value = com_Attack.Value;
                    mess.CompList[_chn].RmsDrc.Release = (uint)com.Value;
                    break;
                case "Attack":
                    // Raising Attack past Release drags Release with it. For example, Attack 50
                    // with Release 30 sets Release to 50 and stores it.
                    if (com_Release.Value < com.Value)
                    {
                        com_Release.Value = com.Value;
                        mess.CompList[_chn].RmsDrc.Release = (uint)com_Release.Value;
                    }
                    mess.CompList[_chn].RmsDrc.Attack = (uint)com.Value;
                    break;
                case "Ratio":
                    mess.CompList[_chn].RmsDrc.Ratio = com.Value;
                    break;
                case "Knee":
                    mess.CompList[_chn].RmsDrc.Knee = (uint)com.Value;
                    break;
            }
            if (tm_Com_Send.Enabled && tm_Com_Send.Channel != _chn)
                FrameBuild.BuildFrame(DevRow, mess.CompList[tm_Com_Send.Channel], (byte)FrameFunction.ControlParameters, false);
            tm_Com_Send.Channel = _chn;
            tm_Com_Send.Enabled = true;
        }
        private void tm_Com_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Com_Send.Enabled = false;
            if (DevRow == null) return;
            // IsReadVu stays false during the send and turns true only after BuildFrame returns.
            CSysMess.IsReadVu = false;

            var mess = DevRow["mess"] as DevMess;

            FrameBuild.BuildFrame(DevRow, mess.CompList[tm_Com_Send.Channel], (byte)FrameFunction.ControlParameters, false);
            CSysMess.IsReadVu = true;
        }
        private void lb_BypassClick(object sender, EventArgs e)
        {
            var lb = sender as LimitBypass;
            if (DevRow == null) return;
            var mess = DevRow["mess"] as DevMess;
            // Bypass changes skip the timer and go out at once. The button's Name must be a key in
            // ClipBypassList.
            mess.ClipBypassList[lb.Name].Bypass.BpValue = lb.Bypass;
            FrameBuild.BuildFrame(DevRow, mess.ClipBypassList[lb.Name], (byte)FrameFunction.ControlParameters, false);
        }
        private void lb_ChnClick(object sender, EventArgs e)
        {
            var lb = sender as LimitBypass;
            // Switching outputs only retargets later edits. Timers already armed still send for
            // the channel they captured.
            _chn = lb.Name;
            foreach (Control c in pnl_Chn.Controls)
            {
                if (!(c is LimitBypass)) continue;
                var b = c as LimitBypass;
                b.Selected = lb.Name == b.Name;
            }
            // Reloads every slider from the newly selected output's stored values.
            RefreshForm();
        }
    }
}
