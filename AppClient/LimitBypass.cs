/*
 * A small bypass panel built on PictureBox, showing an output label, a channel-select button and a
 * bypass toggle button over an image strip. Bypass keeps a uint that sets the bypass button's
 * selected state, and a click copies the button's state back into it before BypassClick is raised.
 * Selected and ChnClick pass straight through to the channel button. InitializeComponent must run
 * first, because every property uses the child controls.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    public class LimitBypass : PictureBox
    {
        private uint _bp = 0;

        private WinCtls.MyLable txt;
        private SelectButton btn_Chn;
        private PictureBox pictureBox6;
        private SelectButton btn_Bp;
        private System.ComponentModel.IContainer components = null;

        public LimitBypass()
        {
            InitializeComponent();
        }

        public string OutText
        {
            set { this.txt.Text = value; }
            get { return this.txt.Text; }
        }

        public uint Bypass
        {
            set
            {
                _bp = value;
                // Any nonzero value selects the button, so setting 5 leaves Bypass returning 5
                // until the next click turns it into 1 or 0.
                btn_Bp.Selected = Convert.ToBoolean(_bp);
            }
            get { return _bp; }
        }

        public bool Selected
        {
            get { return this.btn_Chn.Selected; }
            set { this.btn_Chn.Selected = value; }
        }

        public event System.EventHandler BypassClick;
        private void btn_Bp_Click(object sender, EventArgs e)
        {
            // Stores 1 when the button is selected and 0 otherwise, so Bypass matches what the
            // button shows.
            _bp =  System.Convert.ToUInt32(btn_Bp.Selected);
            // Handlers receive this panel as sender, not the inner button.
            if (BypassClick != null)
                BypassClick(this, e);
        }

        public event System.EventHandler ChnClick;
        private void btn_Chn_Click(object sender, EventArgs e)
        {
            if (ChnClick != null)
                ChnClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimitBypass));
            this.txt = new WinCtls.MyLable();
            this.btn_Chn = new SelectButton();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btn_Bp = new SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Chn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).BeginInit();
            this.SuspendLayout();
            // 
            // txt
            // 
            this.txt.AutoSize = true;
            this.txt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt.ForeColor = System.Drawing.Color.White;
            this.txt.Location = new System.Drawing.Point(39, 45);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(58, 23);
            this.txt.TabIndex = 12;
            this.txt.Text = "OUT 1";
            this.txt.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // btn_Chn
            // 
            this.btn_Chn.BackColor = System.Drawing.Color.Transparent;
            this.btn_Chn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Chn.DisEnableImage = null;
            this.btn_Chn.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Chn.IsEnabled = true;
            this.btn_Chn.Location = new System.Drawing.Point(20, 50);
            this.btn_Chn.Name = "btn_Chn";
            this.btn_Chn.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Chn.NormalHoverImage")));
            this.btn_Chn.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Chn.NormalImage")));
            this.btn_Chn.Selected = false;
            this.btn_Chn.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Chn.SelectedImage")));
            this.btn_Chn.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Chn.SelectHoverImage")));
            this.btn_Chn.Size = new System.Drawing.Size(13, 13);
            this.btn_Chn.TabIndex = 11;
            this.btn_Chn.TabStop = false;
            this.btn_Chn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Chn.ToolTipText = null;
            this.btn_Chn.Click += new System.EventHandler(this.btn_Chn_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(3, 37);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(100, 6);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 10;
            this.pictureBox6.TabStop = false;
            // 
            // btn_Bp
            // 
            this.btn_Bp.BackColor = System.Drawing.Color.Transparent;
            this.btn_Bp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Bp.DisEnableImage = null;
            this.btn_Bp.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Bp.FontColor = System.Drawing.Color.White;
            this.btn_Bp.IsEnabled = true;
            this.btn_Bp.Location = new System.Drawing.Point(13, 5);
            this.btn_Bp.Name = "btn_Bp";
            this.btn_Bp.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalHoverImage")));
            this.btn_Bp.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.NormalImage")));
            this.btn_Bp.Selected = false;
            this.btn_Bp.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectedImage")));
            this.btn_Bp.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Bp.SelectHoverImage")));
            this.btn_Bp.Size = new System.Drawing.Size(84, 26);
            this.btn_Bp.TabIndex = 9;
            this.btn_Bp.TabStop = false;
            this.btn_Bp.Text = "BYPASS";
            this.btn_Bp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Bp.ToolTipText = null;
            this.btn_Bp.Click += new System.EventHandler(this.btn_Bp_Click);
            // 
            // LimitBypass
            // 
            this.Controls.Add(this.txt);
            this.Controls.Add(this.btn_Chn);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.btn_Bp);
            this.Name = "LimitBypass";
            this.Size = new System.Drawing.Size(106, 73);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Chn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Bp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
