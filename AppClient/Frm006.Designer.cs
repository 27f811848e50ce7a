namespace AppClient
{
    partial class Frm006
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
            this.tm_Send = new WinCtls.MyTimer();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.pnl_Eq = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            this.SuspendLayout();
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbl_Title.ForeColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.lbl_Title.Location = new System.Drawing.Point(324, 40);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(70, 17);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "PEQ";
            // 
            // pnl_Eq
            // 
            this.pnl_Eq.Location = new System.Drawing.Point(324, 68);
            this.pnl_Eq.Name = "pnl_Eq";
            this.pnl_Eq.Size = new System.Drawing.Size(385, 354);
            this.pnl_Eq.TabIndex = 1;
            // 
            // Frm006
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1020, 627);
            this.Controls.Add(this.pnl_Eq);
            this.Controls.Add(this.lbl_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WinCtls.MyTimer tm_Send;
        protected System.Windows.Forms.Label lbl_Title;
        protected System.Windows.Forms.Panel pnl_Eq;
    }
}
