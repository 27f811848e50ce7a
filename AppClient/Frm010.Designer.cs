namespace AppClient
{
    partial class Frm010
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

        private void InitializeComponent()
        {
            this.lbl_HwVer = new WinCtls.MyLable();
            this.lbl_ver1 = new WinCtls.MyLable();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.SuspendLayout();
            // 
            // lbl_HwVer
            // 
            this.lbl_HwVer.AutoSize = true;
            this.lbl_HwVer.Location = new System.Drawing.Point(544, 256);
            this.lbl_HwVer.Name = "lbl_HwVer";
            this.lbl_HwVer.Size = new System.Drawing.Size(35, 12);
            this.lbl_HwVer.TabIndex = 12;
            this.lbl_HwVer.Text = "1.0.1";
            this.lbl_HwVer.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_ver1
            // 
            this.lbl_ver1.AutoSize = true;
            this.lbl_ver1.Location = new System.Drawing.Point(544, 215);
            this.lbl_ver1.Name = "lbl_ver1";
            this.lbl_ver1.Size = new System.Drawing.Size(35, 12);
            this.lbl_ver1.TabIndex = 13;
            this.lbl_ver1.Text = "1.0.1";
            this.lbl_ver1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable11
            // 
            this.myLable11.AutoSize = true;
            this.myLable11.Location = new System.Drawing.Point(431, 256);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(107, 12);
            this.myLable11.TabIndex = 14;
            this.myLable11.Text = "Hardware Version:";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Location = new System.Drawing.Point(431, 215);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(107, 12);
            this.myLable7.TabIndex = 15;
            this.myLable7.Text = "Software version:";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.BorderColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.myLable1.Font = new System.Drawing.Font("Calibri", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLable1.Location = new System.Drawing.Point(395, 150);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(220, 49);
            this.myLable1.TabIndex = 16;
            this.myLable1.Text = "DSP Control";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.myLable1.TextStyle = WinCtls.TextStyle.Outline;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Location = new System.Drawing.Point(394, 301);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(221, 12);
            this.myLable2.TabIndex = 17;
            this.myLable2.Text = "Copyright © 2016 All Rights Reserved";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Frm010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.myLable2);
            this.Controls.Add(this.myLable1);
            this.Controls.Add(this.lbl_HwVer);
            this.Controls.Add(this.lbl_ver1);
            this.Controls.Add(this.myLable11);
            this.Controls.Add(this.myLable7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm010";
            this.Text = "Frm010";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinCtls.MyLable lbl_HwVer;
        private WinCtls.MyLable lbl_ver1;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable1;
        private WinCtls.MyLable myLable2;
    }
}
