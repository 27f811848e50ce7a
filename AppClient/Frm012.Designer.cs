namespace AppClient
{
    partial class Frm012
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
            this.In1 = new WinCtls.MyDrcControl();
            this.In0 = new WinCtls.MyDrcControl();
            this.tm_Com_Send = new WinCtls.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Com_Send)).BeginInit();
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
            // In1
            // 
            this.In1.AttackMaxValue = ((uint)(8686u));
            this.In1.AttackMinValue = ((uint)(9u));
            this.In1.AttackValue = ((uint)(9u));
            this.In1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In1.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In1.ButttonImage = true;
            this.In1.ChannelId = 0;
            this.In1.ChannelName = "In1";
            this.In1.ControlIndex = null;
            this.In1.FixValues = null;
            this.In1.HoldMaxValue = ((uint)(2000u));
            this.In1.HoldMinValue = ((uint)(0u));
            this.In1.HoldValue = ((uint)(0u));
            this.In1.KneeMaxValue = ((uint)(30u));
            this.In1.KneeMinValue = ((uint)(0u));
            this.In1.KneeValue = ((uint)(0u));
            this.In1.Location = new System.Drawing.Point(528, 68);
            this.In1.ModAddr = 0;
            this.In1.Name = "In1";
            this.In1.RatioMaxValue = 0F;
            this.In1.RatioMinValue = -60F;
            this.In1.RatioValue = 0F;
            this.In1.ReleaseMaxValue = ((uint)(8686u));
            this.In1.ReleaseMinValue = ((uint)(9u));
            this.In1.ReleaseValue = ((uint)(9u));
            this.In1.ShowBtnBorder = true;
            this.In1.ShowHold = false;
            this.In1.ShowKnee = false;
            this.In1.ShowRatio = false;
            this.In1.Size = new System.Drawing.Size(96, 354);
            this.In1.SmallChange = 1;
            this.In1.TabIndex = 4;
            this.In1.Text = "IN B";
            this.In1.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.In1.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.In1.ThrdMaxValue = -20F;
            this.In1.ThrdMinValue = -120F;
            this.In1.ThrdValue = -60F;
            this.In1.TickFrequency = 20;
            this.In1.TickStep = 4;
            this.In1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In1.TickType = WinCtls.MyDrcControl.TickMode.Normal;
            this.In1.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In1.TitleType = WinCtls.MyDrcControl.TitleMode.Box;
            this.In1.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.In1.TrackBarColor = System.Drawing.Color.Green;
            this.In1.UpDownTextWith = 70;
            // 
            // In0
            // 
            this.In0.AttackMaxValue = ((uint)(8686u));
            this.In0.AttackMinValue = ((uint)(9u));
            this.In0.AttackValue = ((uint)(9u));
            this.In0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.In0.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In0.ButttonImage = true;
            this.In0.ChannelId = 0;
            this.In0.ChannelName = "In0";
            this.In0.ControlIndex = null;
            this.In0.FixValues = null;
            this.In0.HoldMaxValue = ((uint)(2000u));
            this.In0.HoldMinValue = ((uint)(0u));
            this.In0.HoldValue = ((uint)(0u));
            this.In0.KneeMaxValue = ((uint)(30u));
            this.In0.KneeMinValue = ((uint)(0u));
            this.In0.KneeValue = ((uint)(0u));
            this.In0.Location = new System.Drawing.Point(332, 68);
            this.In0.ModAddr = 0;
            this.In0.Name = "In0";
            this.In0.RatioMaxValue = 0F;
            this.In0.RatioMinValue = -60F;
            this.In0.RatioValue = 0F;
            this.In0.ReleaseMaxValue = ((uint)(8686u));
            this.In0.ReleaseMinValue = ((uint)(9u));
            this.In0.ReleaseValue = ((uint)(9u));
            this.In0.ShowBtnBorder = true;
            this.In0.ShowHold = false;
            this.In0.ShowKnee = false;
            this.In0.ShowRatio = false;
            this.In0.Size = new System.Drawing.Size(96, 354);
            this.In0.SmallChange = 1;
            this.In0.TabIndex = 3;
            this.In0.Text = "IN A";
            this.In0.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.In0.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.In0.ThrdMaxValue = -20F;
            this.In0.ThrdMinValue = -120F;
            this.In0.ThrdValue = -60F;
            this.In0.TickFrequency = 20;
            this.In0.TickStep = 4;
            this.In0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In0.TickType = WinCtls.MyDrcControl.TickMode.Normal;
            this.In0.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.In0.TitleType = WinCtls.MyDrcControl.TitleMode.Box;
            this.In0.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.In0.TrackBarColor = System.Drawing.Color.Green;
            this.In0.UpDownTextWith = 70;
            // 
            // tm_Com_Send
            // 
            this.tm_Com_Send.Channel = null;
            this.tm_Com_Send.EqIndex = 0;
            this.tm_Com_Send.HlpfType = null;
            this.tm_Com_Send.Interval = 150D;
            this.tm_Com_Send.SynchronizingObject = this;
            this.tm_Com_Send.Tag = null;
            // 
            // Frm012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(204, 240, 255);
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.In1);
            this.Controls.Add(this.In0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm012";
            this.Text = "Frm012";
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Com_Send)).EndInit();
            this.ResumeLayout(false);
        }

        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyDrcControl In1;
        private WinCtls.MyDrcControl In0;
        private WinCtls.MyTimer tm_Com_Send;
    }
}
