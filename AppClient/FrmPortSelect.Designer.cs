namespace AppClient
{
    partial class FrmPortSelect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPortSelect));
            this.GpUints = new WinCtls.MyGroupBox();
            this.myLable1 = new WinCtls.MyLable();
            this.btn_Ok = new WinCtls.MyBaseButton();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_Refresh = new WinCtls.MyBaseButton();
            this.cob_Port = new System.Windows.Forms.ComboBox();
            this.GpUints.SuspendLayout();
            this.SuspendLayout();
            // 
            // GpUints
            // 
            this.GpUints.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.GpUints.Controls.Add(this.cob_Port);
            this.GpUints.Controls.Add(this.myLable1);
            this.GpUints.Dock = System.Windows.Forms.DockStyle.Top;
            this.GpUints.Location = new System.Drawing.Point(0, 0);
            this.GpUints.Name = "GpUints";
            this.GpUints.Radius = 2;
            this.GpUints.Size = new System.Drawing.Size(291, 65);
            this.GpUints.TabIndex = 1;
            this.GpUints.TabStop = false;
            this.GpUints.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.GpUints.TextColor = System.Drawing.Color.Blue;
            // 
            // myLable1
            // 
            this.myLable1.Location = new System.Drawing.Point(17, 26);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(83, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "Serial Port：";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(111, 86);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Ok.Size = new System.Drawing.Size(69, 23);
            this.btn_Ok.TabIndex = 2;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(200, 86);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.Size = new System.Drawing.Size(69, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(22, 86);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Refresh.Size = new System.Drawing.Size(69, 23);
            this.btn_Refresh.TabIndex = 4;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // cob_Port
            // 
            this.cob_Port.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cob_Port.FormattingEnabled = true;
            this.cob_Port.Location = new System.Drawing.Point(103, 23);
            this.cob_Port.Name = "cob_Port";
            this.cob_Port.Size = new System.Drawing.Size(151, 20);
            this.cob_Port.TabIndex = 1;
            // 
            // FrmPortSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(291, 129);
            this.Controls.Add(this.btn_Refresh);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.GpUints);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPortSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PortSelect";
            this.Load += new System.EventHandler(this.FrmPortSelect_Load);
            this.GpUints.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private WinCtls.MyGroupBox GpUints;
        private WinCtls.MyBaseButton btn_Ok;
        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyBaseButton btn_Refresh;
        private System.Windows.Forms.ComboBox cob_Port;
    }
}
