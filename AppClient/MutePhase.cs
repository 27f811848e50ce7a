using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// One output on the X-OVER page: a mute and a phase-invert button.
    /// </summary>
    public class MutePhase : PictureBox
    {
        private SelectButton btn_Mute;
        private SelectButton btn_Phase;

        public MutePhase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gain mute of the output: 1 muted
        /// </summary>
        public byte Mute
        {
            get { return Convert.ToByte(btn_Mute.Selected); }
            set { btn_Mute.Selected = Convert.ToBoolean(value); ShowState(); }
        }

        /// <summary>
        /// Gain phase of the output: 1 inverted
        /// </summary>
        public byte Phase
        {
            get { return Convert.ToByte(btn_Phase.Selected); }
            set { btn_Phase.Selected = Convert.ToBoolean(value); ShowState(); }
        }

        /// <summary>
        /// Raised after a click on either button; Mute and Phase hold the new state.
        /// </summary>
        public event EventHandler ValueChanged;

        private void btn_Click(object sender, EventArgs e)
        {
            ShowState();
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// A selected button's text is red.
        /// </summary>
        private void ShowState()
        {
            btn_Mute.FontColor = btn_Mute.Selected ? Color.Red : Color.White;
            btn_Phase.FontColor = btn_Phase.Selected ? Color.Red : Color.White;
        }

        private void InitializeComponent()
        {
            this.btn_Mute = new SelectButton();
            this.btn_Phase = new SelectButton();
            this.SuspendLayout();
            // 
            // btn_Mute
            // 
            this.btn_Mute.Font = new Font("Calibri", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mute.FontColor = Color.White;
            this.btn_Mute.Location = new Point(12, 8);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.Size = new Size(65, 26);
            this.btn_Mute.Text = "MUTE";
            this.btn_Mute.Click += new EventHandler(this.btn_Click);
            // 
            // btn_Phase
            // 
            this.btn_Phase.Font = new Font("Calibri", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Phase.FontColor = Color.White;
            this.btn_Phase.Location = new Point(12, 44);
            this.btn_Phase.Name = "btn_Phase";
            this.btn_Phase.Size = new Size(65, 26);
            this.btn_Phase.Text = "PHASE";
            this.btn_Phase.Click += new EventHandler(this.btn_Click);
            // 
            // MutePhase
            // 
            this.Controls.Add(this.btn_Mute);
            this.Controls.Add(this.btn_Phase);
            this.Size = new Size(89, 79);
            this.ResumeLayout(false);
        }
    }
}
