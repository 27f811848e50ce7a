/*
 * Noise-gate page for two input channels, In0 and In1. RefreshForm copies threshold, release,
 * attack and bypass from the current device's DevMess into the matching controls. Edits flow back
 * the other way: gate parameters are sent through the tm_Send timer, and bypass changes are sent
 * at once.
 */
using System;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class Frm012 : BaseForm, IForm
    {
        public Frm012()
        {
            InitializeComponent();

            // Every MyDrcControl on the form gets both handlers, so a control added in the
            // designer joins the model sync without more code.
            foreach (Control c in this.Controls)
            {
                if (!(c is MyDrcControl))
                    continue;
                MyDrcControl dlc = c as MyDrcControl;
                dlc.ValueChanged += new EventHandler(dlc_ValueChanged);
                dlc.ByPassButtonClick += new EventHandler(dlc_ByPassButtonClick);
            }

            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
        }

        public System.Data.DataRow DevRow { get; set; }

        public string HotChn
        {
            get { return hotChn; }
            set { hotChn = value; }
        }

        #region IForm 成员

        public void RefreshForm()
        {
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            foreach (string ch in curMess.NoiseGateList.Keys)
            {
                // The lookup is by control Name, so each NoiseGateList key must equal a control
                // name such as "In0".
                MyDrcControl dlc = this.Controls[ch] as MyDrcControl;
                dlc.ThrdValue = curMess.NoiseGateList[ch].RmsDrc.Thrd;
                dlc.ReleaseValue = curMess.NoiseGateList[ch].RmsDrc.Release;
                dlc.AttackValue = curMess.NoiseGateList[ch].RmsDrc.Attack;
                dlc.IsByPass = Convert.ToBoolean(curMess.NgBypassList[ch].Bypass.BpValue);
                // Marks only the control whose name equals HotChn as active; while HotChn is null,
                // none is.
                dlc.Activity = ch == HotChn;
            }
        }

        public void InitiForm()
        {
        }

        #endregion

        private void dlc_ValueChanged(object sender, EventArgs e)
        {
            MyDrcControl dlc = sender as MyDrcControl;
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            curMess.NoiseGateList[dlc.ChannelName].RmsDrc.Thrd = dlc.ThrdValue;
            curMess.NoiseGateList[dlc.ChannelName].RmsDrc.Release = dlc.ReleaseValue;
            curMess.NoiseGateList[dlc.ChannelName].RmsDrc.Attack = dlc.AttackValue;

            // Changes within the 150 ms interval collapse into one send of the latest values.
            // Another channel's change still waiting is sent at once, before Channel moves on.
            if (tm_Send.Enabled && tm_Send.Channel != dlc.ChannelName)
                DevOpt.FrameBuild.BuildFrame(DevOpt.CSysMess.CurDevRow, curMess.NoiseGateList[tm_Send.Channel], (byte)DevOpt.FrameFunction.ControlParameters, false);
            tm_Send.Channel = dlc.ChannelName;
            tm_Send.Enabled = true;
        }

        private void dlc_ByPassButtonClick(object sender, EventArgs e)
        {
            MyDrcControl dlc = sender as MyDrcControl;
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            // Stores the bypass state as 1 for on and 0 for off, and sends the bypass entry
            // without waiting for the timer.
            curMess.NgBypassList[dlc.ChannelName].Bypass.BpValue = Convert.ToUInt32(dlc.IsByPass);
            DevOpt.FrameBuild.BuildFrame(DevOpt.CSysMess.CurDevRow, curMess.NgBypassList[dlc.ChannelName], (byte)DevOpt.FrameFunction.ControlParameters, false);
        }

        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer first makes each burst of edits produce a single send; Channel
            // holds the last edited channel, and its current model values are sent.
            tm_Send.Enabled = false;
            DevOpt.DevMess curMess = DevOpt.CSysMess.CurDevRow["mess"] as DevOpt.DevMess;
            DevOpt.FrameBuild.BuildFrame(DevOpt.CSysMess.CurDevRow, curMess.NoiseGateList[tm_Send.Channel], (byte)DevOpt.FrameFunction.ControlParameters, false); 
            DevOpt.CSysMess.IsReadVu = true;
        }


        /// <summary>
        /// Backing field for HotChn; RefreshForm compares it against each control name.
        /// </summary>
        string hotChn;

    }
}
