using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Progress shown while frames go to the device. It is put into a form as a child
    /// (TopLevel false) and found there again by its Name "FrmBar"; Close removes it.
    /// </summary>
    public class FrmBar : Form
    {
        /// <summary>
        /// Look of the bar
        /// </summary>
        public enum Style
        {
            /// <summary>A progress bar from 0 to Maximum</summary>
            ProcessBar
        }

        private int _barValue = 0;
        private ProgressBar pBar;

        public FrmBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Look of the bar
        /// </summary>
        public Style ProStyle { get; set; }

        /// <summary>
        /// Value of a full bar
        /// </summary>
        public int Maximum
        {
            get { return pBar.Maximum; }
            set
            {
                pBar.Maximum = value;
                BarValue = _barValue;
            }
        }

        /// <summary>
        /// Progress; the bar shows it within 0..Maximum.
        /// </summary>
        public int BarValue
        {
            get { return _barValue; }
            set
            {
                _barValue = value;
                pBar.Value = Math.Max(0, Math.Min(pBar.Maximum, _barValue));
            }
        }

        private void InitializeComponent()
        {
            this.pBar = new ProgressBar();
            this.SuspendLayout();
            // 
            // pBar
            // 
            this.pBar.Dock = DockStyle.Fill;
            this.pBar.Name = "pBar";
            this.pBar.Style = ProgressBarStyle.Continuous;
            // 
            // FrmBar
            // 
            this.ClientSize = new System.Drawing.Size(300, 24);
            this.Controls.Add(this.pBar);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmBar";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FrmBar";
            this.ResumeLayout(false);
        }
    }
}
