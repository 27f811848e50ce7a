namespace AppClient
{
    partial class Frm003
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm003));
            this.myPanel1 = new WinCtls.MyPanel();
            this.pnl_Limiter = new WinCtls.MyPanel();
            this.vline = new System.Windows.Forms.PictureBox();
            this.clip_Release = new WinCtls.MyNiceTextBar();
            this.clip_Thrd = new WinCtls.MyNiceTextBar();
            this.com_Knee = new WinCtls.MyNiceTextBar();
            this.com_Release = new WinCtls.MyNiceTextBar();
            this.com_Ratio = new WinCtls.MyNiceTextBar();
            this.com_Attack = new WinCtls.MyNiceTextBar();
            this.com_Thrd = new WinCtls.MyNiceTextBar();
            this.myPanel2 = new WinCtls.MyPanel();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.myLable10 = new WinCtls.MyLable();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.myLable7 = new WinCtls.MyLable();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.myLable5 = new WinCtls.MyLable();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.myLable4 = new WinCtls.MyLable();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.myLable3 = new WinCtls.MyLable();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.myLable2 = new WinCtls.MyLable();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.myLable1 = new WinCtls.MyLable();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_Chn = new WinCtls.MyPanel();
            this.tm_Com_Send = new WinCtls.MyTimer();
            this.tm_Send = new WinCtls.MyTimer();
            this.Out3 = new AppClient.LimitBypass();
            this.Out2 = new AppClient.LimitBypass();
            this.Out1 = new AppClient.LimitBypass();
            this.Out0 = new AppClient.LimitBypass();
            this.myPanel1.SuspendLayout();
            this.pnl_Limiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vline)).BeginInit();
            this.myPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_Chn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Com_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Frame;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.pnl_Limiter);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.pnl_Chn);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(1020, 627);
            this.myPanel1.TabIndex = 0;
            // 
            // pnl_Limiter
            // 
            this.pnl_Limiter.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl_Limiter.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Limiter.Controls.Add(this.vline);
            this.pnl_Limiter.Controls.Add(this.clip_Release);
            this.pnl_Limiter.Controls.Add(this.clip_Thrd);
            this.pnl_Limiter.Controls.Add(this.com_Knee);
            this.pnl_Limiter.Controls.Add(this.com_Release);
            this.pnl_Limiter.Controls.Add(this.com_Ratio);
            this.pnl_Limiter.Controls.Add(this.com_Attack);
            this.pnl_Limiter.Controls.Add(this.com_Thrd);
            this.pnl_Limiter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Limiter.Location = new System.Drawing.Point(1, 116);
            this.pnl_Limiter.MouseWheelScroll = true;
            this.pnl_Limiter.Name = "pnl_Limiter";
            this.pnl_Limiter.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Limiter.Size = new System.Drawing.Size(1017, 381);
            this.pnl_Limiter.TabIndex = 25;
            // 
            // vline
            // 
            this.vline.Image = ((System.Drawing.Image)(resources.GetObject("vline.Image")));
            this.vline.Location = new System.Drawing.Point(293, -13);
            this.vline.Name = "vline";
            this.vline.Size = new System.Drawing.Size(12, 371);
            this.vline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vline.TabIndex = 29;
            this.vline.TabStop = false;
            // 
            // clip_Release
            // 
            this.clip_Release.BackColor = System.Drawing.Color.Transparent;
            this.clip_Release.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.clip_Release.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clip_Release.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.clip_Release.ButtonImage = true;
            this.clip_Release.ChannelId = 0;
            this.clip_Release.ChannelName = "Release";
            this.clip_Release.ControlIndex = null;
            this.clip_Release.Location = new System.Drawing.Point(158, -5);
            this.clip_Release.MaxValue = 2895F;
            this.clip_Release.MinValue = 1F;
            this.clip_Release.ModAddr = 0;
            this.clip_Release.MuteValue = ((byte)(0));
            this.clip_Release.Name = "clip_Release";
            this.clip_Release.PhaseValue = ((byte)(0));
            this.clip_Release.Places = 1;
            this.clip_Release.ShowBtnBorder = true;
            this.clip_Release.ShowInvertButton = false;
            this.clip_Release.ShowMuteButton = false;
            this.clip_Release.ShowSpeak = false;
            this.clip_Release.ShowUpDown = false;
            this.clip_Release.Size = new System.Drawing.Size(108, 383);
            this.clip_Release.SmallChange = 1F;
            this.clip_Release.TabIndex = 26;
            this.clip_Release.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.clip_Release.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.clip_Release.TickFrequency = 10;
            this.clip_Release.TickLargeStep = 1;
            this.clip_Release.TickStep = 1;
            this.clip_Release.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.clip_Release.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.clip_Release.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.clip_Release.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.clip_Release.TitleVisible = false;
            this.clip_Release.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.clip_Release.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.clip_Release.Unit = "ms";
            this.clip_Release.UpDownTextWith = 80;
            this.clip_Release.Value = 1F;
            // 
            // clip_Thrd
            // 
            this.clip_Thrd.BackColor = System.Drawing.Color.Transparent;
            this.clip_Thrd.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.clip_Thrd.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.clip_Thrd.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.clip_Thrd.ButtonImage = true;
            this.clip_Thrd.ChannelId = 0;
            this.clip_Thrd.ChannelName = "Thrd";
            this.clip_Thrd.ControlIndex = null;
            this.clip_Thrd.Location = new System.Drawing.Point(9, -5);
            this.clip_Thrd.MaxValue = 22F;
            this.clip_Thrd.MinValue = -20F;
            this.clip_Thrd.ModAddr = 0;
            this.clip_Thrd.MuteValue = ((byte)(0));
            this.clip_Thrd.Name = "clip_Thrd";
            this.clip_Thrd.PhaseValue = ((byte)(0));
            this.clip_Thrd.Places = 1;
            this.clip_Thrd.ShowBtnBorder = true;
            this.clip_Thrd.ShowInvertButton = false;
            this.clip_Thrd.ShowMuteButton = false;
            this.clip_Thrd.ShowSpeak = false;
            this.clip_Thrd.ShowUpDown = false;
            this.clip_Thrd.Size = new System.Drawing.Size(108, 383);
            this.clip_Thrd.SmallChange = 1F;
            this.clip_Thrd.TabIndex = 25;
            this.clip_Thrd.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.clip_Thrd.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.clip_Thrd.TickFrequency = 10;
            this.clip_Thrd.TickLargeStep = 1;
            this.clip_Thrd.TickStep = 1;
            this.clip_Thrd.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.clip_Thrd.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.clip_Thrd.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.clip_Thrd.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.clip_Thrd.TitleVisible = false;
            this.clip_Thrd.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.clip_Thrd.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.clip_Thrd.Unit = "dB";
            this.clip_Thrd.UpDownTextWith = 80;
            this.clip_Thrd.Value = -20F;
            // 
            // com_Knee
            // 
            this.com_Knee.BackColor = System.Drawing.Color.Transparent;
            this.com_Knee.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Knee.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Knee.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.com_Knee.ButtonImage = true;
            this.com_Knee.ChannelId = 0;
            this.com_Knee.ChannelName = "Knee";
            this.com_Knee.ControlIndex = null;
            this.com_Knee.Location = new System.Drawing.Point(899, -5);
            this.com_Knee.MaxValue = 30F;
            this.com_Knee.MinValue = 0F;
            this.com_Knee.ModAddr = 0;
            this.com_Knee.MuteValue = ((byte)(0));
            this.com_Knee.Name = "com_Knee";
            this.com_Knee.PhaseValue = ((byte)(0));
            this.com_Knee.Places = 1;
            this.com_Knee.ShowBtnBorder = true;
            this.com_Knee.ShowInvertButton = false;
            this.com_Knee.ShowMuteButton = false;
            this.com_Knee.ShowSpeak = false;
            this.com_Knee.ShowUpDown = false;
            this.com_Knee.Size = new System.Drawing.Size(108, 383);
            this.com_Knee.SmallChange = 1F;
            this.com_Knee.TabIndex = 24;
            this.com_Knee.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.com_Knee.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.com_Knee.TickFrequency = 10;
            this.com_Knee.TickLargeStep = 1;
            this.com_Knee.TickStep = 1;
            this.com_Knee.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.com_Knee.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.com_Knee.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Knee.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.com_Knee.TitleVisible = false;
            this.com_Knee.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.com_Knee.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.com_Knee.Unit = "dB";
            this.com_Knee.UpDownTextWith = 80;
            this.com_Knee.Value = 0F;
            // 
            // com_Release
            // 
            this.com_Release.BackColor = System.Drawing.Color.Transparent;
            this.com_Release.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Release.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Release.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.com_Release.ButtonImage = true;
            this.com_Release.ChannelId = 0;
            this.com_Release.ChannelName = "Release";
            this.com_Release.ControlIndex = null;
            this.com_Release.Location = new System.Drawing.Point(757, -5);
            this.com_Release.MaxValue = 2895F;
            this.com_Release.MinValue = 1F;
            this.com_Release.ModAddr = 0;
            this.com_Release.MuteValue = ((byte)(0));
            this.com_Release.Name = "com_Release";
            this.com_Release.PhaseValue = ((byte)(0));
            this.com_Release.Places = 1;
            this.com_Release.ShowBtnBorder = true;
            this.com_Release.ShowInvertButton = false;
            this.com_Release.ShowMuteButton = false;
            this.com_Release.ShowSpeak = false;
            this.com_Release.ShowUpDown = false;
            this.com_Release.Size = new System.Drawing.Size(108, 383);
            this.com_Release.SmallChange = 1F;
            this.com_Release.TabIndex = 23;
            this.com_Release.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.com_Release.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.com_Release.TickFrequency = 10;
            this.com_Release.TickLargeStep = 1;
            this.com_Release.TickStep = 1;
            this.com_Release.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.com_Release.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.com_Release.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Release.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.com_Release.TitleVisible = false;
            this.com_Release.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.com_Release.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.com_Release.Unit = "ms";
            this.com_Release.UpDownTextWith = 80;
            this.com_Release.Value = 1F;
            // 
            // com_Ratio
            // 
            this.com_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.com_Ratio.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Ratio.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Ratio.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.com_Ratio.ButtonImage = true;
            this.com_Ratio.ChannelId = 0;
            this.com_Ratio.ChannelName = "Ratio";
            this.com_Ratio.ControlIndex = null;
            this.com_Ratio.Location = new System.Drawing.Point(615, -5);
            this.com_Ratio.MaxValue = 5F;
            this.com_Ratio.MinValue = 1F;
            this.com_Ratio.ModAddr = 0;
            this.com_Ratio.MuteValue = ((byte)(0));
            this.com_Ratio.Name = "com_Ratio";
            this.com_Ratio.PhaseValue = ((byte)(0));
            this.com_Ratio.Places = 2;
            this.com_Ratio.ShowBtnBorder = true;
            this.com_Ratio.ShowInvertButton = false;
            this.com_Ratio.ShowMuteButton = false;
            this.com_Ratio.ShowSpeak = false;
            this.com_Ratio.ShowUpDown = false;
            this.com_Ratio.Size = new System.Drawing.Size(108, 383);
            this.com_Ratio.SmallChange = 0.05F;
            this.com_Ratio.TabIndex = 22;
            this.com_Ratio.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.com_Ratio.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.com_Ratio.TickFrequency = 10;
            this.com_Ratio.TickLargeStep = 1;
            this.com_Ratio.TickStep = 1;
            this.com_Ratio.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.com_Ratio.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.com_Ratio.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Ratio.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.com_Ratio.TitleVisible = false;
            this.com_Ratio.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.com_Ratio.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.com_Ratio.Unit = "ms";
            this.com_Ratio.UpDownTextWith = 80;
            this.com_Ratio.Value = 1F;
            // 
            // com_Attack
            // 
            this.com_Attack.BackColor = System.Drawing.Color.Transparent;
            this.com_Attack.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Attack.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Attack.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.com_Attack.ButtonImage = true;
            this.com_Attack.ChannelId = 0;
            this.com_Attack.ChannelName = "Attack";
            this.com_Attack.ControlIndex = null;
            this.com_Attack.Location = new System.Drawing.Point(473, -5);
            this.com_Attack.MaxValue = 2895F;
            this.com_Attack.MinValue = 1F;
            this.com_Attack.ModAddr = 0;
            this.com_Attack.MuteValue = ((byte)(0));
            this.com_Attack.Name = "com_Attack";
            this.com_Attack.PhaseValue = ((byte)(0));
            this.com_Attack.Places = 1;
            this.com_Attack.ShowBtnBorder = true;
            this.com_Attack.ShowInvertButton = false;
            this.com_Attack.ShowMuteButton = false;
            this.com_Attack.ShowSpeak = false;
            this.com_Attack.ShowUpDown = false;
            this.com_Attack.Size = new System.Drawing.Size(108, 383);
            this.com_Attack.SmallChange = 1F;
            this.com_Attack.TabIndex = 21;
            this.com_Attack.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.com_Attack.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.com_Attack.TickFrequency = 10;
            this.com_Attack.TickLargeStep = 1;
            this.com_Attack.TickStep = 1;
            this.com_Attack.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.com_Attack.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.com_Attack.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Attack.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.com_Attack.TitleVisible = false;
            this.com_Attack.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.com_Attack.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.com_Attack.Unit = "ms";
            this.com_Attack.UpDownTextWith = 80;
            this.com_Attack.Value = 1F;
            // 
            // com_Thrd
            // 
            this.com_Thrd.BackColor = System.Drawing.Color.Transparent;
            this.com_Thrd.ButtonColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Thrd.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.com_Thrd.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.com_Thrd.ButtonImage = true;
            this.com_Thrd.ChannelId = 0;
            this.com_Thrd.ChannelName = "Thrd";
            this.com_Thrd.ControlIndex = null;
            this.com_Thrd.Location = new System.Drawing.Point(331, -5);
            this.com_Thrd.MaxValue = 22F;
            this.com_Thrd.MinValue = -20F;
            this.com_Thrd.ModAddr = 0;
            this.com_Thrd.MuteValue = ((byte)(0));
            this.com_Thrd.Name = "com_Thrd";
            this.com_Thrd.PhaseValue = ((byte)(0));
            this.com_Thrd.Places = 1;
            this.com_Thrd.ShowBtnBorder = true;
            this.com_Thrd.ShowInvertButton = false;
            this.com_Thrd.ShowMuteButton = false;
            this.com_Thrd.ShowSpeak = false;
            this.com_Thrd.ShowUpDown = false;
            this.com_Thrd.Size = new System.Drawing.Size(108, 383);
            this.com_Thrd.SmallChange = 1F;
            this.com_Thrd.TabIndex = 20;
            this.com_Thrd.TextColor = System.Drawing.Color.FromArgb(126, 126, 126);
            this.com_Thrd.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.com_Thrd.TickFrequency = 10;
            this.com_Thrd.TickLargeStep = 1;
            this.com_Thrd.TickStep = 1;
            this.com_Thrd.TickStyle = System.Windows.Forms.TickStyle.BottomRight;
            this.com_Thrd.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.com_Thrd.TitleBoxColor = System.Drawing.Color.FromArgb(128, 208, 255);
            this.com_Thrd.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.com_Thrd.TitleVisible = false;
            this.com_Thrd.TrackBarBackColor = System.Drawing.Color.FromArgb(24, 130, 198);
            this.com_Thrd.TrackBarColor = System.Drawing.Color.FromArgb(173, 72, 20);
            this.com_Thrd.Unit = "dB";
            this.com_Thrd.UpDownTextWith = 80;
            this.com_Thrd.Value = -20F;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel2.Controls.Add(this.pictureBox11);
            this.myPanel2.Controls.Add(this.myLable10);
            this.myPanel2.Controls.Add(this.pictureBox10);
            this.myPanel2.Controls.Add(this.myLable9);
            this.myPanel2.Controls.Add(this.myLable8);
            this.myPanel2.Controls.Add(this.pictureBox9);
            this.myPanel2.Controls.Add(this.myLable7);
            this.myPanel2.Controls.Add(this.pictureBox8);
            this.myPanel2.Controls.Add(this.myLable5);
            this.myPanel2.Controls.Add(this.pictureBox5);
            this.myPanel2.Controls.Add(this.myLable4);
            this.myPanel2.Controls.Add(this.pictureBox4);
            this.myPanel2.Controls.Add(this.myLable3);
            this.myPanel2.Controls.Add(this.pictureBox3);
            this.myPanel2.Controls.Add(this.myLable2);
            this.myPanel2.Controls.Add(this.pictureBox2);
            this.myPanel2.Controls.Add(this.myLable1);
            this.myPanel2.Controls.Add(this.pictureBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Location = new System.Drawing.Point(1, 1);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(1017, 115);
            this.myPanel2.TabIndex = 24;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
            this.pictureBox11.Location = new System.Drawing.Point(337, 49);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(666, 6);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 18;
            this.pictureBox11.TabStop = false;
            // 
            // myLable10
            // 
            this.myLable10.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable10.ForeColor = System.Drawing.Color.White;
            this.myLable10.Location = new System.Drawing.Point(339, 24);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(664, 23);
            this.myLable10.TabIndex = 17;
            this.myLable10.Text = "COMPRESSOR";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(15, 49);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(248, 6);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 16;
            this.pictureBox10.TabStop = false;
            // 
            // myLable9
            // 
            this.myLable9.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable9.ForeColor = System.Drawing.Color.White;
            this.myLable9.Location = new System.Drawing.Point(17, 24);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(246, 23);
            this.myLable9.TabIndex = 15;
            this.myLable9.Text = "CLIPPER";
            this.myLable9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable8.ForeColor = System.Drawing.Color.Silver;
            this.myLable8.Location = new System.Drawing.Point(163, 81);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(100, 23);
            this.myLable8.TabIndex = 13;
            this.myLable8.Text = "RELEASE";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(163, 107);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(100, 6);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 12;
            this.pictureBox9.TabStop = false;
            // 
            // myLable7
            // 
            this.myLable7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.ForeColor = System.Drawing.Color.Silver;
            this.myLable7.Location = new System.Drawing.Point(15, 81);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(100, 23);
            this.myLable7.TabIndex = 11;
            this.myLable7.Text = "THREHOLD";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
            this.pictureBox8.Location = new System.Drawing.Point(15, 107);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(100, 6);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            // 
            // myLable5
            // 
            this.myLable5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable5.ForeColor = System.Drawing.Color.Silver;
            this.myLable5.Location = new System.Drawing.Point(903, 81);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(100, 23);
            this.myLable5.TabIndex = 9;
            this.myLable5.Text = "KNEE";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(903, 107);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 6);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 8;
            this.pictureBox5.TabStop = false;
            // 
            // myLable4
            // 
            this.myLable4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.ForeColor = System.Drawing.Color.Silver;
            this.myLable4.Location = new System.Drawing.Point(764, 81);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(100, 23);
            this.myLable4.TabIndex = 7;
            this.myLable4.Text = "RELEASE";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(764, 107);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(100, 6);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 6;
            this.pictureBox4.TabStop = false;
            // 
            // myLable3
            // 
            this.myLable3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.ForeColor = System.Drawing.Color.Silver;
            this.myLable3.Location = new System.Drawing.Point(622, 81);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(100, 23);
            this.myLable3.TabIndex = 5;
            this.myLable3.Text = "RATIO";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(622, 107);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 6);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 4;
            this.pictureBox3.TabStop = false;
            // 
            // myLable2
            // 
            this.myLable2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable2.ForeColor = System.Drawing.Color.Silver;
            this.myLable2.Location = new System.Drawing.Point(479, 81);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(100, 23);
            this.myLable2.TabIndex = 3;
            this.myLable2.Text = "ATTACK";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(479, 107);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(100, 6);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // myLable1
            // 
            this.myLable1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.ForeColor = System.Drawing.Color.Silver;
            this.myLable1.Location = new System.Drawing.Point(337, 81);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(100, 23);
            this.myLable1.TabIndex = 1;
            this.myLable1.Text = "THREHOLD";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(337, 107);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 6);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_Chn
            // 
            this.pnl_Chn.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.pnl_Chn.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Chn.Controls.Add(this.Out3);
            this.pnl_Chn.Controls.Add(this.Out2);
            this.pnl_Chn.Controls.Add(this.Out1);
            this.pnl_Chn.Controls.Add(this.Out0);
            this.pnl_Chn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Chn.Location = new System.Drawing.Point(1, 497);
            this.pnl_Chn.MouseWheelScroll = true;
            this.pnl_Chn.Name = "pnl_Chn";
            this.pnl_Chn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Chn.Size = new System.Drawing.Size(1017, 128);
            this.pnl_Chn.TabIndex = 23;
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
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 150D;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // Out3
            // 
            this.Out3.Bypass = ((uint)(0u));
            this.Out3.Location = new System.Drawing.Point(702, 21);
            this.Out3.Name = "Out3";
            this.Out3.OutText = "OUT 4";
            this.Out3.Selected = false;
            this.Out3.Size = new System.Drawing.Size(106, 73);
            this.Out3.TabIndex = 3;
            this.Out3.TabStop = false;
            // 
            // Out2
            // 
            this.Out2.Bypass = ((uint)(0u));
            this.Out2.Location = new System.Drawing.Point(539, 21);
            this.Out2.Name = "Out2";
            this.Out2.OutText = "OUT 3";
            this.Out2.Selected = false;
            this.Out2.Size = new System.Drawing.Size(106, 73);
            this.Out2.TabIndex = 2;
            this.Out2.TabStop = false;
            // 
            // Out1
            // 
            this.Out1.Bypass = ((uint)(0u));
            this.Out1.Location = new System.Drawing.Point(376, 21);
            this.Out1.Name = "Out1";
            this.Out1.OutText = "OUT 2";
            this.Out1.Selected = false;
            this.Out1.Size = new System.Drawing.Size(106, 73);
            this.Out1.TabIndex = 1;
            this.Out1.TabStop = false;
            // 
            // Out0
            // 
            this.Out0.Bypass = ((uint)(0u));
            this.Out0.Location = new System.Drawing.Point(213, 21);
            this.Out0.Name = "Out0";
            this.Out0.OutText = "OUT 1";
            this.Out0.Selected = true;
            this.Out0.Size = new System.Drawing.Size(106, 73);
            this.Out0.TabIndex = 0;
            this.Out0.TabStop = false;
            // 
            // Frm003
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(20, 25, 31);
            this.ClientSize = new System.Drawing.Size(1020, 627);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm003";
            this.Text = "Frm003";
            this.myPanel1.ResumeLayout(false);
            this.pnl_Limiter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vline)).EndInit();
            this.myPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_Chn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tm_Com_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            this.ResumeLayout(false);

        }

        private WinCtls.MyTimer tm_Com_Send;
        private WinCtls.MyTimer tm_Send;
        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyPanel pnl_Limiter;
        private System.Windows.Forms.PictureBox vline;
        private WinCtls.MyNiceTextBar clip_Release;
        private WinCtls.MyNiceTextBar clip_Thrd;
        private WinCtls.MyNiceTextBar com_Knee;
        private WinCtls.MyNiceTextBar com_Release;
        private WinCtls.MyNiceTextBar com_Ratio;
        private WinCtls.MyNiceTextBar com_Attack;
        private WinCtls.MyNiceTextBar com_Thrd;
        private WinCtls.MyPanel myPanel2;
        private System.Windows.Forms.PictureBox pictureBox11;
        private WinCtls.MyLable myLable10;
        private System.Windows.Forms.PictureBox pictureBox10;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyLable myLable8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private WinCtls.MyLable myLable7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private WinCtls.MyLable myLable5;
        private System.Windows.Forms.PictureBox pictureBox5;
        private WinCtls.MyLable myLable4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private WinCtls.MyLable myLable3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private WinCtls.MyLable myLable2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private WinCtls.MyLable myLable1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private WinCtls.MyPanel pnl_Chn;
        private LimitBypass Out3;
        private LimitBypass Out2;
        private LimitBypass Out1;
        private LimitBypass Out0;
    }
}
