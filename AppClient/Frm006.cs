using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    /// <summary>
    /// OUTPUT page: one EqControl row per PEQ band of the shown output.
    /// </summary>
    public partial class Frm006 : BaseForm, IForm
    {
        string _chn = "Out0";

        /// <summary>
        /// The shown output, "Out0".."Out3" (Frm004: input, "In0" or "In1").
        /// </summary>
        public string Chn
        {
            get { return _chn; }
            set { _chn = value; }
        }

        public DataRow DevRow { get; set; }

        public Frm006()
        {
            InitializeComponent();
            this.Name = this.Text = GetType().Name;
            tm_Send.Elapsed += new System.Timers.ElapsedEventHandler(tm_Send_Elapsed);
            AppCommon.SetText(this);
        }

        /// <summary>
        /// Builds one EqControl row per PEQ band of the shown output.
        /// </summary>
        public void InitiForm()
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            pnl_Eq.Controls.Clear();
            for (int i = 0; i < dm.PeqList[_chn].Length; i++)
            {
                EqControl eq = new EqControl();
                eq.Name = "eq_" + i;
                eq.EqIndex = i;
                eq.Text = (i + 1).ToString();
                eq.Location = new Point(0, i * 36);
                eq.ValueChanged += new EventHandler(eq_ValueChanged);
                pnl_Eq.Controls.Add(eq);
            }
        }

        /// <summary>
        /// Shows the PEQ bands of the shown output.
        /// </summary>
        public virtual void RefreshForm()
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            lbl_Title.Text = (_chn.StartsWith("In") ? dm.InputNames : dm.OutputNames)[_chn] + " PEQ";
            if (pnl_Eq.Controls.Count != dm.PeqList[_chn].Length) InitiForm();
            foreach (Control c in pnl_Eq.Controls)
            {
                EqControl eq = c as EqControl;
                Peq p = dm.PeqList[_chn][eq.EqIndex].Peq;
                eq.TypeValue = p.Type;
                eq.FreqValue = p.Fc;
                eq.QValue = p.Q;
                eq.GainValue = p.Gain;
                eq.ByPassValue = p.Bypass;
            }
        }

        /// <summary>
        /// Stores the changed band and arms tm_Send; changes within its 150 ms go out as one
        /// frame of the last changed band.
        /// </summary>
        private void eq_ValueChanged(object sender, EventArgs e)
        {
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            EqControl eq = sender as EqControl;
            Peq p = dm.PeqList[_chn][eq.EqIndex].Peq;
            p.Type = eq.TypeValue;
            p.Fc = (uint)eq.FreqValue;
            p.Q = eq.QValue;
            p.Gain = eq.GainValue;
            p.Bypass = eq.ByPassValue;
            tm_Send.Channel = _chn;
            tm_Send.EqIndex = eq.EqIndex;
            tm_Send.Enabled = true;
        }

        private void tm_Send_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            tm_Send.Enabled = false;
            if (DevRow == null) return;
            DevMess dm = DevRow["mess"] as DevMess;
            FrameBuild.BuildFrame(DevRow, dm.PeqList[tm_Send.Channel][tm_Send.EqIndex], (byte)FrameFunction.ControlParameters, false);
        }
    }
}
