namespace AppClient
{
    partial class Frm002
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm002));
            this.pMenu = new WinCtls.MyContextMenuStrip();
            this.myPanel1 = new WinCtls.MyPanel();
            this.pnl_Gain = new WinCtls.MyPanel();
            this.vline = new System.Windows.Forms.PictureBox();
            this.level_Out3 = new WinCtls.MyInputLevel();
            this.Out3 = new WinCtls.MyNiceTextBar();
            this.level_Out2 = new WinCtls.MyInputLevel();
            this.Out2 = new WinCtls.MyNiceTextBar();
            this.level_Out1 = new WinCtls.MyInputLevel();
            this.Out1 = new WinCtls.MyNiceTextBar();
            this.level_Out0 = new WinCtls.MyInputLevel();
            this.Out0 = new WinCtls.MyNiceTextBar();
            this.level_In1 = new WinCtls.MyInputLevel();
            this.In1 = new WinCtls.MyNiceTextBar();
            this.level_In0 = new WinCtls.MyInputLevel();
            this.In0 = new WinCtls.MyNiceTextBar();
            this.myPanel2 = new WinCtls.MyPanel();
            this.pnl_Mute = new WinCtls.MyPanel();
            this.myLable2 = new WinCtls.MyLable();
            this.txt = new WinCtls.MyLable();
            this.mix_Out3 = new AppClient.MuteMix();
            this.mix_Out2 = new AppClient.MuteMix();
            this.mix_Out1 = new AppClient.MuteMix();
            this.mix_Out0 = new AppClient.MuteMix();
            this.mute_In1 = new AppClient.SelectButton();
            this.mute_In0 = new AppClient.SelectButton();
            this.myPanel3 = new WinCtls.MyPanel();
            this.lbl_Comp = new WinCtls.MyLable();
            this.pBox_Cop = new System.Windows.Forms.PictureBox();
            this.pnl = new WinCtls.MyPanel();
            this.lbl_State = new WinCtls.MyLable();
            this.pState = new System.Windows.Forms.PictureBox();
            this.myLable7 = new WinCtls.MyLable();
            this.pnl_Mix = new WinCtls.MyPanel();
            this.lbl_Out3 = new WinCtls.MyLable();
            this.lbl_Out2 = new WinCtls.MyLable();
            this.lbl_Out1 = new WinCtls.MyLable();
            this.lbl_Out0 = new WinCtls.MyLable();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.mix_In1 = new AppClient.MixControl();
            this.mix_In0 = new AppClient.MixControl();
            this.l_Out0 = new System.Windows.Forms.PictureBox();
            this.l_Out3 = new System.Windows.Forms.PictureBox();
            this.l_Out2 = new System.Windows.Forms.PictureBox();
            this.l_Out1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btn_Del = new WinCtls.MyImageButton();
            this.btn_SavePreset = new WinCtls.MyImageButton();
            this.btn_Save = new WinCtls.MyImageButton();
            this.btn_Load = new WinCtls.MyImageButton();
            this.btn_Preset = new WinCtls.MyImageButton();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pBox = new System.Windows.Forms.PictureBox();
            this.tm_Send = new WinCtls.MyTimer();
            this.tm_Vu = new WinCtls.MyTimer();
            this.myPanel1.SuspendLayout();
            this.pnl_Gain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_In0)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.pnl_Mute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_In0)).BeginInit();
            this.myPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Cop)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pState)).BeginInit();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_In0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Del)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SavePreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Vu)).BeginInit();
            this.SuspendLayout();
            // 
            // pMenu
            // 
            this.pMenu.Arrow = System.Drawing.Color.Black;
            this.pMenu.AutoSize = false;
            this.pMenu.Back = System.Drawing.Color.White;
            this.pMenu.BackRadius = 4;
            this.pMenu.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.pMenu.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(197)))));
            this.pMenu.Fore = System.Drawing.Color.Black;
            this.pMenu.HoverFore = System.Drawing.Color.White;
            this.pMenu.ItemAnamorphosis = true;
            this.pMenu.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu.ItemBorderShow = true;
            this.pMenu.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu.ItemRadius = 4;
            this.pMenu.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.pMenu.Name = "pMenu";
            this.pMenu.RadiusStyle = WinCtls.RoundStyle.None;
            this.pMenu.Size = new System.Drawing.Size(153, 26);
            this.pMenu.TitleAnamorphosis = true;
            this.pMenu.TitleColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(228)))), ((int)(((byte)(236)))));
            this.pMenu.TitleRadius = 4;
            this.pMenu.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Single;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.pnl_Gain);
            this.myPanel1.Controls.Add(this.myPanel2);
            this.myPanel1.Controls.Add(this.myPanel3);
            this.myPanel1.Controls.Add(this.pnl);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(1020, 627);
            this.myPanel1.TabIndex = 1;
            // 
            // pnl_Gain
            // 
            this.pnl_Gain.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl_Gain.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Gain.Controls.Add(this.vline);
            this.pnl_Gain.Controls.Add(this.level_Out3);
            this.pnl_Gain.Controls.Add(this.Out3);
            this.pnl_Gain.Controls.Add(this.level_Out2);
            this.pnl_Gain.Controls.Add(this.Out2);
            this.pnl_Gain.Controls.Add(this.level_Out1);
            this.pnl_Gain.Controls.Add(this.Out1);
            this.pnl_Gain.Controls.Add(this.level_Out0);
            this.pnl_Gain.Controls.Add(this.Out0);
            this.pnl_Gain.Controls.Add(this.level_In1);
            this.pnl_Gain.Controls.Add(this.In1);
            this.pnl_Gain.Controls.Add(this.level_In0);
            this.pnl_Gain.Controls.Add(this.In0);
            this.pnl_Gain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Gain.Location = new System.Drawing.Point(1, 65);
            this.pnl_Gain.MouseWheelScroll = true;
            this.pnl_Gain.Name = "pnl_Gain";
            this.pnl_Gain.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Gain.Size = new System.Drawing.Size(842, 420);
            this.pnl_Gain.TabIndex = 7;
            // 
            // vline
            // 
            this.vline.Image = ((System.Drawing.Image)(resources.GetObject("vline.Image")));
            this.vline.Location = new System.Drawing.Point(287, 26);
            this.vline.Name = "vline";
            this.vline.Size = new System.Drawing.Size(12, 371);
            this.vline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.vline.TabIndex = 28;
            this.vline.TabStop = false;
            // 
            // level_Out3
            // 
            this.level_Out3.BackColor = System.Drawing.Color.Transparent;
            this.level_Out3.Location = new System.Drawing.Point(812, 44);
            this.level_Out3.MaxValue = 15F;
            this.level_Out3.MinValue = -40F;
            this.level_Out3.Name = "level_Out3";
            this.level_Out3.Size = new System.Drawing.Size(8, 268);
            this.level_Out3.StepCount = 134;
            this.level_Out3.TabIndex = 27;
            this.level_Out3.TabStop = false;
            this.level_Out3.Value = -500F;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out3.ButtonImage = true;
            this.Out3.ChannelId = 0;
            this.Out3.ChannelName = "";
            this.Out3.ControlIndex = null;
            this.Out3.Location = new System.Drawing.Point(727, 20);
            this.Out3.MaxValue = 6F;
            this.Out3.MinValue = -60F;
            this.Out3.ModAddr = 0;
            this.Out3.MuteValue = ((byte)(0));
            this.Out3.Name = "Out3";
            this.Out3.PhaseValue = ((byte)(0));
            this.Out3.Places = 1;
            this.Out3.ShowBtnBorder = true;
            this.Out3.ShowInvertButton = false;
            this.Out3.ShowMuteButton = false;
            this.Out3.ShowSpeak = false;
            this.Out3.ShowUpDown = false;
            this.Out3.Size = new System.Drawing.Size(100, 383);
            this.Out3.SmallChange = 0.1F;
            this.Out3.TabIndex = 26;
            this.Out3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out3.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out3.TickFrequency = 15;
            this.Out3.TickLargeStep = 1;
            this.Out3.TickStep = 1;
            this.Out3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out3.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.Out3.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out3.TitleVisible = false;
            this.Out3.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out3.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.Out3.Unit = "dB";
            this.Out3.UpDownTextWith = 80;
            this.Out3.Value = -40F;
            // 
            // level_Out2
            // 
            this.level_Out2.BackColor = System.Drawing.Color.Transparent;
            this.level_Out2.Location = new System.Drawing.Point(678, 44);
            this.level_Out2.MaxValue = 15F;
            this.level_Out2.MinValue = -40F;
            this.level_Out2.Name = "level_Out2";
            this.level_Out2.Size = new System.Drawing.Size(8, 268);
            this.level_Out2.StepCount = 134;
            this.level_Out2.TabIndex = 25;
            this.level_Out2.TabStop = false;
            this.level_Out2.Value = -500F;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out2.ButtonImage = true;
            this.Out2.ChannelId = 0;
            this.Out2.ChannelName = "";
            this.Out2.ControlIndex = null;
            this.Out2.Location = new System.Drawing.Point(594, 20);
            this.Out2.MaxValue = 6F;
            this.Out2.MinValue = -60F;
            this.Out2.ModAddr = 0;
            this.Out2.MuteValue = ((byte)(0));
            this.Out2.Name = "Out2";
            this.Out2.PhaseValue = ((byte)(0));
            this.Out2.Places = 1;
            this.Out2.ShowBtnBorder = true;
            this.Out2.ShowInvertButton = false;
            this.Out2.ShowMuteButton = false;
            this.Out2.ShowSpeak = false;
            this.Out2.ShowUpDown = false;
            this.Out2.Size = new System.Drawing.Size(100, 383);
            this.Out2.SmallChange = 0.1F;
            this.Out2.TabIndex = 24;
            this.Out2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out2.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out2.TickFrequency = 15;
            this.Out2.TickLargeStep = 1;
            this.Out2.TickStep = 1;
            this.Out2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out2.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.Out2.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out2.TitleVisible = false;
            this.Out2.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out2.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.Out2.Unit = "dB";
            this.Out2.UpDownTextWith = 80;
            this.Out2.Value = -40F;
            // 
            // level_Out1
            // 
            this.level_Out1.BackColor = System.Drawing.Color.Transparent;
            this.level_Out1.Location = new System.Drawing.Point(546, 44);
            this.level_Out1.MaxValue = 15F;
            this.level_Out1.MinValue = -40F;
            this.level_Out1.Name = "level_Out1";
            this.level_Out1.Size = new System.Drawing.Size(8, 268);
            this.level_Out1.StepCount = 134;
            this.level_Out1.TabIndex = 23;
            this.level_Out1.TabStop = false;
            this.level_Out1.Value = -500F;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out1.ButtonImage = true;
            this.Out1.ChannelId = 0;
            this.Out1.ChannelName = "";
            this.Out1.ControlIndex = null;
            this.Out1.Location = new System.Drawing.Point(462, 20);
            this.Out1.MaxValue = 6F;
            this.Out1.MinValue = -60F;
            this.Out1.ModAddr = 0;
            this.Out1.MuteValue = ((byte)(0));
            this.Out1.Name = "Out1";
            this.Out1.PhaseValue = ((byte)(0));
            this.Out1.Places = 1;
            this.Out1.ShowBtnBorder = true;
            this.Out1.ShowInvertButton = false;
            this.Out1.ShowMuteButton = false;
            this.Out1.ShowSpeak = false;
            this.Out1.ShowUpDown = false;
            this.Out1.Size = new System.Drawing.Size(100, 383);
            this.Out1.SmallChange = 0.1F;
            this.Out1.TabIndex = 22;
            this.Out1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out1.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out1.TickFrequency = 15;
            this.Out1.TickLargeStep = 1;
            this.Out1.TickStep = 1;
            this.Out1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out1.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.Out1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out1.TitleVisible = false;
            this.Out1.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out1.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.Out1.Unit = "dB";
            this.Out1.UpDownTextWith = 80;
            this.Out1.Value = -40F;
            // 
            // level_Out0
            // 
            this.level_Out0.BackColor = System.Drawing.Color.Transparent;
            this.level_Out0.Location = new System.Drawing.Point(417, 44);
            this.level_Out0.MaxValue = 15F;
            this.level_Out0.MinValue = -40F;
            this.level_Out0.Name = "level_Out0";
            this.level_Out0.Size = new System.Drawing.Size(8, 268);
            this.level_Out0.StepCount = 134;
            this.level_Out0.TabIndex = 21;
            this.level_Out0.TabStop = false;
            this.level_Out0.Value = -500F;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.Out0.ButtonImage = true;
            this.Out0.ChannelId = 0;
            this.Out0.ChannelName = "";
            this.Out0.ControlIndex = null;
            this.Out0.Location = new System.Drawing.Point(333, 20);
            this.Out0.MaxValue = 6F;
            this.Out0.MinValue = -60F;
            this.Out0.ModAddr = 0;
            this.Out0.MuteValue = ((byte)(0));
            this.Out0.Name = "Out0";
            this.Out0.PhaseValue = ((byte)(0));
            this.Out0.Places = 1;
            this.Out0.ShowBtnBorder = true;
            this.Out0.ShowInvertButton = false;
            this.Out0.ShowMuteButton = false;
            this.Out0.ShowSpeak = false;
            this.Out0.ShowUpDown = false;
            this.Out0.Size = new System.Drawing.Size(100, 383);
            this.Out0.SmallChange = 0.1F;
            this.Out0.TabIndex = 20;
            this.Out0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.Out0.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.Out0.TickFrequency = 15;
            this.Out0.TickLargeStep = 1;
            this.Out0.TickStep = 1;
            this.Out0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out0.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.Out0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.Out0.TitleVisible = false;
            this.Out0.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.Out0.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.Out0.Unit = "dB";
            this.Out0.UpDownTextWith = 80;
            this.Out0.Value = -40F;
            // 
            // level_In1
            // 
            this.level_In1.BackColor = System.Drawing.Color.Transparent;
            this.level_In1.Location = new System.Drawing.Point(236, 44);
            this.level_In1.MaxValue = 15F;
            this.level_In1.MinValue = -40F;
            this.level_In1.Name = "level_In1";
            this.level_In1.Size = new System.Drawing.Size(8, 268);
            this.level_In1.StepCount = 134;
            this.level_In1.TabIndex = 19;
            this.level_In1.TabStop = false;
            this.level_In1.Value = -500F;
            // 
            // In1
            // 
            this.In1.BackColor = System.Drawing.Color.Transparent;
            this.In1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In1.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In1.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In1.ButtonImage = true;
            this.In1.ChannelId = 0;
            this.In1.ChannelName = "";
            this.In1.ControlIndex = null;
            this.In1.Location = new System.Drawing.Point(150, 20);
            this.In1.MaxValue = 6F;
            this.In1.MinValue = -60F;
            this.In1.ModAddr = 0;
            this.In1.MuteValue = ((byte)(0));
            this.In1.Name = "In1";
            this.In1.PhaseValue = ((byte)(0));
            this.In1.Places = 1;
            this.In1.ShowBtnBorder = true;
            this.In1.ShowInvertButton = false;
            this.In1.ShowMuteButton = false;
            this.In1.ShowSpeak = false;
            this.In1.ShowUpDown = false;
            this.In1.Size = new System.Drawing.Size(100, 383);
            this.In1.SmallChange = 0.1F;
            this.In1.TabIndex = 18;
            this.In1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.In1.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.In1.TickFrequency = 15;
            this.In1.TickLargeStep = 1;
            this.In1.TickStep = 1;
            this.In1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In1.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.In1.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In1.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.In1.TitleVisible = false;
            this.In1.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.In1.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.In1.Unit = "dB";
            this.In1.UpDownTextWith = 80;
            this.In1.Value = -40F;
            // 
            // level_In0
            // 
            this.level_In0.BackColor = System.Drawing.Color.Transparent;
            this.level_In0.Location = new System.Drawing.Point(99, 44);
            this.level_In0.MaxValue = 15F;
            this.level_In0.MinValue = -40F;
            this.level_In0.Name = "level_In0";
            this.level_In0.Size = new System.Drawing.Size(8, 268);
            this.level_In0.StepCount = 134;
            this.level_In0.TabIndex = 17;
            this.level_In0.TabStop = false;
            this.level_In0.Value = -500F;
            // 
            // In0
            // 
            this.In0.BackColor = System.Drawing.Color.Transparent;
            this.In0.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In0.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.In0.ButtonFontColor = System.Drawing.SystemColors.WindowText;
            this.In0.ButtonImage = true;
            this.In0.ChannelId = 0;
            this.In0.ChannelName = "";
            this.In0.ControlIndex = null;
            this.In0.Location = new System.Drawing.Point(13, 20);
            this.In0.MaxValue = 6F;
            this.In0.MinValue = -60F;
            this.In0.ModAddr = 0;
            this.In0.MuteValue = ((byte)(0));
            this.In0.Name = "In0";
            this.In0.PhaseValue = ((byte)(0));
            this.In0.Places = 1;
            this.In0.ShowBtnBorder = true;
            this.In0.ShowInvertButton = false;
            this.In0.ShowMuteButton = false;
            this.In0.ShowSpeak = false;
            this.In0.ShowUpDown = false;
            this.In0.Size = new System.Drawing.Size(100, 383);
            this.In0.SmallChange = 0.1F;
            this.In0.TabIndex = 16;
            this.In0.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(126)))), ((int)(((byte)(126)))));
            this.In0.TextFont = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.In0.TickFrequency = 15;
            this.In0.TickLargeStep = 1;
            this.In0.TickStep = 1;
            this.In0.TickStyle = System.Windows.Forms.TickStyle.None;
            this.In0.TickType = WinCtls.MyNiceTextBar.TickMode.Normal;
            this.In0.TitleBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.In0.TitleType = WinCtls.MyNiceTextBar.TitleMode.Box;
            this.In0.TitleVisible = false;
            this.In0.TrackBarBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(130)))), ((int)(((byte)(198)))));
            this.In0.TrackBarColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(72)))), ((int)(((byte)(20)))));
            this.In0.Unit = "dB";
            this.In0.UpDownTextWith = 80;
            this.In0.Value = -40F;
            // 
            // myPanel2
            // 
            this.myPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Controls.Add(this.pnl_Mute);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Location = new System.Drawing.Point(1, 485);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(842, 140);
            this.myPanel2.TabIndex = 5;
            // 
            // pnl_Mute
            // 
            this.pnl_Mute.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_Mute.BackgroundImage")));
            this.pnl_Mute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_Mute.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl_Mute.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mute.Controls.Add(this.myLable2);
            this.pnl_Mute.Controls.Add(this.txt);
            this.pnl_Mute.Controls.Add(this.mix_Out3);
            this.pnl_Mute.Controls.Add(this.mix_Out2);
            this.pnl_Mute.Controls.Add(this.mix_Out1);
            this.pnl_Mute.Controls.Add(this.mix_Out0);
            this.pnl_Mute.Controls.Add(this.mute_In1);
            this.pnl_Mute.Controls.Add(this.mute_In0);
            this.pnl_Mute.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Mute.Location = new System.Drawing.Point(1, 1);
            this.pnl_Mute.MouseWheelScroll = true;
            this.pnl_Mute.Name = "pnl_Mute";
            this.pnl_Mute.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mute.Size = new System.Drawing.Size(839, 137);
            this.pnl_Mute.TabIndex = 2;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable2.ForeColor = System.Drawing.Color.White;
            this.myLable2.Location = new System.Drawing.Point(186, 15);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(31, 17);
            this.myLable2.TabIndex = 7;
            this.myLable2.Text = "IN 2";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // txt
            // 
            this.txt.AutoSize = true;
            this.txt.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt.ForeColor = System.Drawing.Color.White;
            this.txt.Location = new System.Drawing.Point(50, 15);
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(31, 17);
            this.txt.TabIndex = 6;
            this.txt.Text = "IN 1";
            this.txt.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // mix_Out3
            // 
            this.mix_Out3.BackColor = System.Drawing.Color.Transparent;
            this.mix_Out3.Channel = "Out0";
            this.mix_Out3.In0 = 0;
            this.mix_Out3.In1 = 0;
            this.mix_Out3.Location = new System.Drawing.Point(756, 14);
            this.mix_Out3.MixVisible = true;
            this.mix_Out3.Mute = 0;
            this.mix_Out3.Name = "mix_Out3";
            this.mix_Out3.Size = new System.Drawing.Size(43, 114);
            this.mix_Out3.TabIndex = 5;
            this.mix_Out3.TabStop = false;
            this.mix_Out3.Titel = "OUT 4";
            this.mix_Out3.MuteClick += new System.EventHandler(this.out_MuteClick);
            // 
            // mix_Out2
            // 
            this.mix_Out2.BackColor = System.Drawing.Color.Transparent;
            this.mix_Out2.Channel = "Out0";
            this.mix_Out2.In0 = 0;
            this.mix_Out2.In1 = 0;
            this.mix_Out2.Location = new System.Drawing.Point(623, 14);
            this.mix_Out2.MixVisible = true;
            this.mix_Out2.Mute = 0;
            this.mix_Out2.Name = "mix_Out2";
            this.mix_Out2.Size = new System.Drawing.Size(43, 114);
            this.mix_Out2.TabIndex = 4;
            this.mix_Out2.TabStop = false;
            this.mix_Out2.Titel = "OUT 3";
            this.mix_Out2.MuteClick += new System.EventHandler(this.out_MuteClick);
            // 
            // mix_Out1
            // 
            this.mix_Out1.BackColor = System.Drawing.Color.Transparent;
            this.mix_Out1.Channel = "Out0";
            this.mix_Out1.In0 = 0;
            this.mix_Out1.In1 = 0;
            this.mix_Out1.Location = new System.Drawing.Point(491, 14);
            this.mix_Out1.MixVisible = true;
            this.mix_Out1.Mute = 0;
            this.mix_Out1.Name = "mix_Out1";
            this.mix_Out1.Size = new System.Drawing.Size(43, 114);
            this.mix_Out1.TabIndex = 3;
            this.mix_Out1.TabStop = false;
            this.mix_Out1.Titel = "OUT 2";
            this.mix_Out1.MuteClick += new System.EventHandler(this.out_MuteClick);
            // 
            // mix_Out0
            // 
            this.mix_Out0.BackColor = System.Drawing.Color.Transparent;
            this.mix_Out0.Channel = "Out0";
            this.mix_Out0.In0 = 0;
            this.mix_Out0.In1 = 0;
            this.mix_Out0.Location = new System.Drawing.Point(362, 14);
            this.mix_Out0.MixVisible = true;
            this.mix_Out0.Mute = 0;
            this.mix_Out0.Name = "mix_Out0";
            this.mix_Out0.Size = new System.Drawing.Size(43, 114);
            this.mix_Out0.TabIndex = 2;
            this.mix_Out0.TabStop = false;
            this.mix_Out0.Titel = "OUT 1";
            this.mix_Out0.MuteClick += new System.EventHandler(this.out_MuteClick);
            // 
            // mute_In1
            // 
            this.mute_In1.BackColor = System.Drawing.Color.Transparent;
            this.mute_In1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.mute_In1.DisEnableImage = null;
            this.mute_In1.FontColor = System.Drawing.SystemColors.ControlText;
            this.mute_In1.IsEnabled = true;
            this.mute_In1.Location = new System.Drawing.Point(194, 40);
            this.mute_In1.Name = "mute_In1";
            this.mute_In1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("mute_In1.NormalHoverImage")));
            this.mute_In1.NormalImage = ((System.Drawing.Image)(resources.GetObject("mute_In1.NormalImage")));
            this.mute_In1.Selected = false;
            this.mute_In1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("mute_In1.SelectedImage")));
            this.mute_In1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("mute_In1.SelectHoverImage")));
            this.mute_In1.Size = new System.Drawing.Size(13, 13);
            this.mute_In1.TabIndex = 1;
            this.mute_In1.TabStop = false;
            this.mute_In1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mute_In1.ToolTipText = null;
            this.mute_In1.Click += new System.EventHandler(this.mute_Click);
            // 
            // mute_In0
            // 
            this.mute_In0.BackColor = System.Drawing.Color.Transparent;
            this.mute_In0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.mute_In0.DisEnableImage = null;
            this.mute_In0.FontColor = System.Drawing.SystemColors.ControlText;
            this.mute_In0.IsEnabled = true;
            this.mute_In0.Location = new System.Drawing.Point(57, 40);
            this.mute_In0.Name = "mute_In0";
            this.mute_In0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("mute_In0.NormalHoverImage")));
            this.mute_In0.NormalImage = ((System.Drawing.Image)(resources.GetObject("mute_In0.NormalImage")));
            this.mute_In0.Selected = false;
            this.mute_In0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("mute_In0.SelectedImage")));
            this.mute_In0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("mute_In0.SelectHoverImage")));
            this.mute_In0.Size = new System.Drawing.Size(13, 13);
            this.mute_In0.TabIndex = 0;
            this.mute_In0.TabStop = false;
            this.mute_In0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.mute_In0.ToolTipText = null;
            this.mute_In0.Click += new System.EventHandler(this.mute_Click);
            // 
            // myPanel3
            // 
            this.myPanel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myPanel3.BackgroundImage")));
            this.myPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Controls.Add(this.lbl_Comp);
            this.myPanel3.Controls.Add(this.pBox_Cop);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Location = new System.Drawing.Point(1, 1);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(842, 64);
            this.myPanel3.TabIndex = 4;
            // 
            // lbl_Comp
            // 
            this.lbl_Comp.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Comp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbl_Comp.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Comp.ForeColor = System.Drawing.Color.White;
            this.lbl_Comp.Location = new System.Drawing.Point(119, 8);
            this.lbl_Comp.Name = "lbl_Comp";
            this.lbl_Comp.Size = new System.Drawing.Size(595, 42);
            this.lbl_Comp.TabIndex = 0;
            this.lbl_Comp.Text = "Professional speaker controller";
            this.lbl_Comp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Comp.TextStyle = WinCtls.TextStyle.Shadow;
            // 
            // pBox_Cop
            // 
            this.pBox_Cop.BackColor = System.Drawing.Color.Transparent;
            this.pBox_Cop.Location = new System.Drawing.Point(52, 9);
            this.pBox_Cop.Name = "pBox_Cop";
            this.pBox_Cop.Size = new System.Drawing.Size(738, 48);
            this.pBox_Cop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox_Cop.TabIndex = 1;
            this.pBox_Cop.TabStop = false;
            this.pBox_Cop.Visible = false;
            // 
            // pnl
            // 
            this.pnl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(100)))), ((int)(((byte)(109)))));
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.lbl_State);
            this.pnl.Controls.Add(this.pState);
            this.pnl.Controls.Add(this.myLable7);
            this.pnl.Controls.Add(this.pnl_Mix);
            this.pnl.Controls.Add(this.pictureBox3);
            this.pnl.Controls.Add(this.btn_Del);
            this.pnl.Controls.Add(this.btn_SavePreset);
            this.pnl.Controls.Add(this.btn_Save);
            this.pnl.Controls.Add(this.btn_Load);
            this.pnl.Controls.Add(this.btn_Preset);
            this.pnl.Controls.Add(this.myLable4);
            this.pnl.Controls.Add(this.myLable3);
            this.pnl.Controls.Add(this.pictureBox2);
            this.pnl.Controls.Add(this.pBox);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl.Location = new System.Drawing.Point(843, 1);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(175, 624);
            this.pnl.TabIndex = 6;
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_State.ForeColor = System.Drawing.Color.White;
            this.lbl_State.Location = new System.Drawing.Point(57, 119);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(47, 17);
            this.lbl_State.TabIndex = 27;
            this.lbl_State.Text = "Offline";
            this.lbl_State.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_State.Visible = false;
            // 
            // pState
            // 
            this.pState.BackColor = System.Drawing.Color.Transparent;
            this.pState.Image = global::AppClient.Properties.Resources.offline;
            this.pState.Location = new System.Drawing.Point(140, 113);
            this.pState.Name = "pState";
            this.pState.Size = new System.Drawing.Size(27, 27);
            this.pState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pState.TabIndex = 26;
            this.pState.TabStop = false;
            this.pState.Visible = false;
            // 
            // myLable7
            // 
            this.myLable7.AutoSize = true;
            this.myLable7.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable7.ForeColor = System.Drawing.Color.White;
            this.myLable7.Location = new System.Drawing.Point(5, 119);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(43, 17);
            this.myLable7.TabIndex = 17;
            this.myLable7.Text = "State:";
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            this.myLable7.Visible = false;
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = WinCtls.MyPanel.BorderMode.None;
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.Controls.Add(this.lbl_Out3);
            this.pnl_Mix.Controls.Add(this.lbl_Out2);
            this.pnl_Mix.Controls.Add(this.lbl_Out1);
            this.pnl_Mix.Controls.Add(this.lbl_Out0);
            this.pnl_Mix.Controls.Add(this.myLable6);
            this.pnl_Mix.Controls.Add(this.myLable5);
            this.pnl_Mix.Controls.Add(this.mix_In1);
            this.pnl_Mix.Controls.Add(this.mix_In0);
            this.pnl_Mix.Controls.Add(this.l_Out0);
            this.pnl_Mix.Controls.Add(this.l_Out3);
            this.pnl_Mix.Controls.Add(this.l_Out2);
            this.pnl_Mix.Controls.Add(this.l_Out1);
            this.pnl_Mix.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Mix.Location = new System.Drawing.Point(1, 357);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(172, 265);
            this.pnl_Mix.TabIndex = 16;
            // 
            // lbl_Out3
            // 
            this.lbl_Out3.AutoSize = true;
            this.lbl_Out3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Out3.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out3.ForeColor = System.Drawing.Color.White;
            this.lbl_Out3.Location = new System.Drawing.Point(9, 177);
            this.lbl_Out3.Name = "lbl_Out3";
            this.lbl_Out3.Size = new System.Drawing.Size(43, 17);
            this.lbl_Out3.TabIndex = 69;
            this.lbl_Out3.Text = "OUT 4";
            this.lbl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Out3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Out2
            // 
            this.lbl_Out2.AutoSize = true;
            this.lbl_Out2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Out2.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out2.ForeColor = System.Drawing.Color.White;
            this.lbl_Out2.Location = new System.Drawing.Point(9, 143);
            this.lbl_Out2.Name = "lbl_Out2";
            this.lbl_Out2.Size = new System.Drawing.Size(43, 17);
            this.lbl_Out2.TabIndex = 68;
            this.lbl_Out2.Text = "OUT 3";
            this.lbl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Out2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Out1
            // 
            this.lbl_Out1.AutoSize = true;
            this.lbl_Out1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Out1.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out1.ForeColor = System.Drawing.Color.White;
            this.lbl_Out1.Location = new System.Drawing.Point(9, 107);
            this.lbl_Out1.Name = "lbl_Out1";
            this.lbl_Out1.Size = new System.Drawing.Size(43, 17);
            this.lbl_Out1.TabIndex = 67;
            this.lbl_Out1.Text = "OUT 2";
            this.lbl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Out1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lbl_Out0
            // 
            this.lbl_Out0.AutoSize = true;
            this.lbl_Out0.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Out0.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out0.ForeColor = System.Drawing.Color.White;
            this.lbl_Out0.Location = new System.Drawing.Point(9, 71);
            this.lbl_Out0.Name = "lbl_Out0";
            this.lbl_Out0.Size = new System.Drawing.Size(43, 17);
            this.lbl_Out0.TabIndex = 66;
            this.lbl_Out0.Text = "OUT 1";
            this.lbl_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Out0.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.AutoSize = true;
            this.myLable6.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable6.ForeColor = System.Drawing.Color.White;
            this.myLable6.Location = new System.Drawing.Point(127, 35);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(31, 17);
            this.myLable6.TabIndex = 61;
            this.myLable6.Text = "IN 2";
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.AutoSize = true;
            this.myLable5.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable5.ForeColor = System.Drawing.Color.White;
            this.myLable5.Location = new System.Drawing.Point(73, 35);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(31, 17);
            this.myLable5.TabIndex = 60;
            this.myLable5.Text = "IN 1";
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // mix_In1
            // 
            this.mix_In1.BackColor = System.Drawing.Color.Transparent;
            this.mix_In1.CurrKey = "Out1";
            this.mix_In1.InKey = "In1";
            this.mix_In1.Location = new System.Drawing.Point(123, 58);
            this.mix_In1.Name = "mix_In1";
            this.mix_In1.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("mix_In1.RouteList")));
            this.mix_In1.ShowNum = 4;
            this.mix_In1.Size = new System.Drawing.Size(38, 144);
            this.mix_In1.TabIndex = 59;
            this.mix_In1.TabStop = false;
            this.mix_In1.ItemClick += new System.EventHandler(this.mix_ItemClick);
            // 
            // mix_In0
            // 
            this.mix_In0.BackColor = System.Drawing.Color.Transparent;
            this.mix_In0.CurrKey = "Out0";
            this.mix_In0.InKey = "In0";
            this.mix_In0.Location = new System.Drawing.Point(69, 58);
            this.mix_In0.Name = "mix_In0";
            this.mix_In0.RouteList = ((System.Collections.Generic.List<string>)(resources.GetObject("mix_In0.RouteList")));
            this.mix_In0.ShowNum = 4;
            this.mix_In0.Size = new System.Drawing.Size(38, 144);
            this.mix_In0.TabIndex = 58;
            this.mix_In0.TabStop = false;
            this.mix_In0.ItemClick += new System.EventHandler(this.mix_ItemClick);
            // 
            // l_Out0
            // 
            this.l_Out0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_Out0.Location = new System.Drawing.Point(49, 79);
            this.l_Out0.Name = "l_Out0";
            this.l_Out0.Size = new System.Drawing.Size(100, 2);
            this.l_Out0.TabIndex = 62;
            this.l_Out0.TabStop = false;
            // 
            // l_Out3
            // 
            this.l_Out3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_Out3.Location = new System.Drawing.Point(49, 185);
            this.l_Out3.Name = "l_Out3";
            this.l_Out3.Size = new System.Drawing.Size(100, 2);
            this.l_Out3.TabIndex = 65;
            this.l_Out3.TabStop = false;
            // 
            // l_Out2
            // 
            this.l_Out2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_Out2.Location = new System.Drawing.Point(49, 150);
            this.l_Out2.Name = "l_Out2";
            this.l_Out2.Size = new System.Drawing.Size(100, 2);
            this.l_Out2.TabIndex = 64;
            this.l_Out2.TabStop = false;
            // 
            // l_Out1
            // 
            this.l_Out1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.l_Out1.Location = new System.Drawing.Point(49, 115);
            this.l_Out1.Name = "l_Out1";
            this.l_Out1.Size = new System.Drawing.Size(100, 2);
            this.l_Out1.TabIndex = 63;
            this.l_Out1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(4, 351);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(166, 5);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 15;
            this.pictureBox3.TabStop = false;
            // 
            // btn_Del
            // 
            this.btn_Del.BackColor = System.Drawing.Color.Transparent;
            this.btn_Del.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Del.DisEnableImage = null;
            this.btn_Del.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Del.DownImage")));
            this.btn_Del.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Del.FontColor = System.Drawing.Color.White;
            this.btn_Del.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Del.HoverImage")));
            this.btn_Del.IsEnabled = true;
            this.btn_Del.Location = new System.Drawing.Point(101, 286);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Del.NormalImage")));
            this.btn_Del.Size = new System.Drawing.Size(66, 23);
            this.btn_Del.TabIndex = 14;
            this.btn_Del.TabStop = false;
            this.btn_Del.Text = "Delete";
            this.btn_Del.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Del.ToolTipText = null;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_SavePreset
            // 
            this.btn_SavePreset.BackColor = System.Drawing.Color.Transparent;
            this.btn_SavePreset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_SavePreset.DisEnableImage = null;
            this.btn_SavePreset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_SavePreset.DownImage")));
            this.btn_SavePreset.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SavePreset.FontColor = System.Drawing.Color.White;
            this.btn_SavePreset.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_SavePreset.HoverImage")));
            this.btn_SavePreset.IsEnabled = true;
            this.btn_SavePreset.Location = new System.Drawing.Point(8, 286);
            this.btn_SavePreset.Name = "btn_SavePreset";
            this.btn_SavePreset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_SavePreset.NormalImage")));
            this.btn_SavePreset.Size = new System.Drawing.Size(66, 23);
            this.btn_SavePreset.TabIndex = 13;
            this.btn_SavePreset.TabStop = false;
            this.btn_SavePreset.Text = "Preset";
            this.btn_SavePreset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SavePreset.ToolTipText = null;
            this.btn_SavePreset.Click += new System.EventHandler(this.btn_SavePreset_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Save.DisEnableImage = null;
            this.btn_Save.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.DownImage")));
            this.btn_Save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save.FontColor = System.Drawing.Color.White;
            this.btn_Save.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.HoverImage")));
            this.btn_Save.IsEnabled = true;
            this.btn_Save.Location = new System.Drawing.Point(101, 253);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Save.NormalImage")));
            this.btn_Save.Size = new System.Drawing.Size(66, 23);
            this.btn_Save.TabIndex = 12;
            this.btn_Save.TabStop = false;
            this.btn_Save.Text = "Save";
            this.btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Save.ToolTipText = null;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_Load
            // 
            this.btn_Load.BackColor = System.Drawing.Color.Transparent;
            this.btn_Load.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Load.DisEnableImage = null;
            this.btn_Load.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.DownImage")));
            this.btn_Load.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Load.FontColor = System.Drawing.Color.White;
            this.btn_Load.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.HoverImage")));
            this.btn_Load.IsEnabled = true;
            this.btn_Load.Location = new System.Drawing.Point(8, 253);
            this.btn_Load.Name = "btn_Load";
            this.btn_Load.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Load.NormalImage")));
            this.btn_Load.Size = new System.Drawing.Size(66, 23);
            this.btn_Load.TabIndex = 11;
            this.btn_Load.TabStop = false;
            this.btn_Load.Text = "Load";
            this.btn_Load.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Load.ToolTipText = null;
            this.btn_Load.Click += new System.EventHandler(this.btn_Load_Click);
            // 
            // btn_Preset
            // 
            this.btn_Preset.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preset.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Preset.DisEnableImage = null;
            this.btn_Preset.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.DownImage")));
            this.btn_Preset.Font = new System.Drawing.Font("Calibri", 14F);
            this.btn_Preset.FontColor = System.Drawing.Color.White;
            this.btn_Preset.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.HoverImage")));
            this.btn_Preset.IsEnabled = true;
            this.btn_Preset.Location = new System.Drawing.Point(4, 196);
            this.btn_Preset.Name = "btn_Preset";
            this.btn_Preset.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Preset.NormalImage")));
            this.btn_Preset.Size = new System.Drawing.Size(167, 34);
            this.btn_Preset.TabIndex = 10;
            this.btn_Preset.TabStop = false;
            this.btn_Preset.Text = "1-default ";
            this.btn_Preset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Preset.ToolTipText = null;
            this.btn_Preset.Click += new System.EventHandler(this.btn_Preset_Click);
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable4.ForeColor = System.Drawing.Color.White;
            this.myLable4.Location = new System.Drawing.Point(138, 146);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(33, 17);
            this.myLable4.TabIndex = 9;
            this.myLable4.Text = "Unit";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            this.myLable4.Visible = false;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable3.ForeColor = System.Drawing.Color.White;
            this.myLable3.Location = new System.Drawing.Point(5, 146);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(51, 17);
            this.myLable3.TabIndex = 8;
            this.myLable3.Text = "Presets";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(5, 166);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(166, 5);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pBox
            // 
            this.pBox.Image = ((System.Drawing.Image)(resources.GetObject("pBox.Image")));
            this.pBox.Location = new System.Drawing.Point(5, 36);
            this.pBox.Name = "pBox";
            this.pBox.Size = new System.Drawing.Size(164, 70);
            this.pBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBox.TabIndex = 0;
            this.pBox.TabStop = false;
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
            // tm_Vu
            // 
            this.tm_Vu.Channel = null;
            this.tm_Vu.EqIndex = 0;
            this.tm_Vu.HlpfType = null;
            this.tm_Vu.Interval = 50D;
            this.tm_Vu.SynchronizingObject = this;
            this.tm_Vu.Tag = null;
            // 
            // Frm002
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(25)))), ((int)(((byte)(31)))));
            this.ClientSize = new System.Drawing.Size(1020, 627);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm002";
            this.Text = "Frm002";
            this.myPanel1.ResumeLayout(false);
            this.pnl_Gain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.level_In0)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.pnl_Mute.ResumeLayout(false);
            this.pnl_Mute.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mute_In0)).EndInit();
            this.myPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBox_Cop)).EndInit();
            this.pnl.ResumeLayout(false);
            this.pnl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pState)).EndInit();
            this.pnl_Mix.ResumeLayout(false);
            this.pnl_Mix.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_In0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Del)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_SavePreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Load)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Preset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Vu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyPanel pnl_Gain;
        private System.Windows.Forms.PictureBox vline;
        private WinCtls.MyInputLevel level_Out3;
        private WinCtls.MyNiceTextBar Out3;
        private WinCtls.MyInputLevel level_Out2;
        private WinCtls.MyNiceTextBar Out2;
        private WinCtls.MyInputLevel level_Out1;
        private WinCtls.MyNiceTextBar Out1;
        private WinCtls.MyInputLevel level_Out0;
        private WinCtls.MyNiceTextBar Out0;
        private WinCtls.MyInputLevel level_In1;
        private WinCtls.MyNiceTextBar In1;
        private WinCtls.MyInputLevel level_In0;
        private WinCtls.MyNiceTextBar In0;
        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyPanel pnl_Mute;
        private WinCtls.MyLable myLable2;
        private WinCtls.MyLable txt;
        private MuteMix mix_Out3;
        private MuteMix mix_Out2;
        private MuteMix mix_Out1;
        private MuteMix mix_Out0;
        private SelectButton mute_In1;
        private SelectButton mute_In0;
        private WinCtls.MyPanel myPanel3;
        private WinCtls.MyLable lbl_Comp;
        private WinCtls.MyPanel pnl;
        private WinCtls.MyPanel pnl_Mix;
        private WinCtls.MyLable lbl_Out3;
        private WinCtls.MyLable lbl_Out2;
        private WinCtls.MyLable lbl_Out1;
        private WinCtls.MyLable lbl_Out0;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable5;
        private MixControl mix_In1;
        private MixControl mix_In0;
        private System.Windows.Forms.PictureBox l_Out0;
        private System.Windows.Forms.PictureBox l_Out3;
        private System.Windows.Forms.PictureBox l_Out2;
        private System.Windows.Forms.PictureBox l_Out1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private WinCtls.MyImageButton btn_Del;
        private WinCtls.MyImageButton btn_SavePreset;
        private WinCtls.MyImageButton btn_Save;
        private WinCtls.MyImageButton btn_Load;
        private WinCtls.MyImageButton btn_Preset;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyLable myLable3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pBox;
        private WinCtls.MyLable lbl_State;
        private System.Windows.Forms.PictureBox pState;
        private WinCtls.MyLable myLable7;
        private System.Windows.Forms.PictureBox pBox_Cop;
    }
}
