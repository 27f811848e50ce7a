namespace AppClient
{
    partial class FrmAbout
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.btn_Close = new WinCtls.MyBaseButton();
            this.myLable1 = new WinCtls.MyLable();
            this.pnl = new WinCtls.MyPanel();
            this.myPanel5 = new WinCtls.MyPanel();
            this.lbl_HwVer = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myPanel3 = new WinCtls.MyPanel();
            this.lbl_ver1 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.pnl.SuspendLayout();
            this.myPanel5.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(114, 112);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.Self;
            this.btn_Close.Size = new System.Drawing.Size(75, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "OK";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Location = new System.Drawing.Point(41, 78);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(221, 12);
            this.myLable1.TabIndex = 0;
            this.myLable1.Text = "Copyright © 2018 All Rights Reserved";
            this.myLable1.TextStyle = WinCtls.TextStyle.Title;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.Flat;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.myPanel5);
            this.pnl.Controls.Add(this.myPanel3);
            this.pnl.Controls.Add(this.myLable1);
            this.pnl.Controls.Add(this.btn_Close);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(2);
            this.pnl.Size = new System.Drawing.Size(301, 158);
            this.pnl.TabIndex = 5;
            // 
            // myPanel5
            // 
            this.myPanel5.AutoSize = true;
            this.myPanel5.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel5.Controls.Add(this.lbl_HwVer);
            this.myPanel5.Controls.Add(this.myLable11);
            this.myPanel5.Location = new System.Drawing.Point(40, 53);
            this.myPanel5.MouseWheelScroll = true;
            this.myPanel5.Name = "myPanel5";
            this.myPanel5.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel5.Size = new System.Drawing.Size(220, 12);
            this.myPanel5.TabIndex = 13;
            // 
            // lbl_HwVer
            // 
            this.lbl_HwVer.AutoSize = true;
            this.lbl_HwVer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_HwVer.Location = new System.Drawing.Point(84, 1);
            this.lbl_HwVer.Name = "lbl_HwVer";
            this.lbl_HwVer.Size = new System.Drawing.Size(35, 12);
            this.lbl_HwVer.TabIndex = 10;
            this.lbl_HwVer.Text = "1.0.1";
            this.lbl_HwVer.TextStyle = WinCtls.TextStyle.Title;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable11.Location = new System.Drawing.Point(1, 1);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(83, 12);
            this.myLable11.TabIndex = 11;
            this.myLable11.Text = "Hardware Ver:";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable11.TextStyle = WinCtls.TextStyle.Title;
            // 
            // myPanel3
            // 
            this.myPanel3.AutoSize = true;
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.lbl_ver1);
            this.myPanel3.Controls.Add(this.myLable7);
            this.myPanel3.Location = new System.Drawing.Point(40, 27);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(220, 12);
            this.myPanel3.TabIndex = 12;
            // 
            // lbl_ver1
            // 
            this.lbl_ver1.AutoSize = true;
            this.lbl_ver1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_ver1.Location = new System.Drawing.Point(60, 1);
            this.lbl_ver1.Name = "lbl_ver1";
            this.lbl_ver1.Size = new System.Drawing.Size(35, 12);
            this.lbl_ver1.TabIndex = 10;
            this.lbl_ver1.Text = "1.0.1";
            this.lbl_ver1.TextStyle = WinCtls.TextStyle.Title;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable7.Location = new System.Drawing.Point(1, 1);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(59, 12);
            this.myLable7.TabIndex = 11;
            this.myLable7.Text = "Soft Ver:";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable7.TextStyle = WinCtls.TextStyle.Title;
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(301, 158);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About ";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            this.myPanel5.ResumeLayout(false);
            this.myPanel5.PerformLayout();
            this.myPanel3.ResumeLayout(false);
            this.myPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyBaseButton btn_Close;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyPanel pnl;
        private WinCtls.MyPanel myPanel3;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable lbl_ver1;
        private WinCtls.MyPanel myPanel5;
        private WinCtls.MyLable lbl_HwVer;
        private WinCtls.MyLable myLable11;

    }
}
