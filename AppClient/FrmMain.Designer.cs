namespace AppClient
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.cm_DeleteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_CopyDev = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_PasteDev = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Adv = new WinCtls.MyContextMenuStrip();
            this.ts_NetStart = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_PortSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File = new WinCtls.MyContextMenuStrip();
            this.ts_SaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_LoadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ts_Mode = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.pnl_Main = new System.Windows.Forms.Panel();
            this.pnl_Btn = new WinCtls.MyPanel();
            this.btn_Out3 = new SelectButton();
            this.btn_Out2 = new SelectButton();
            this.btn_Out1 = new SelectButton();
            this.btn_Out0 = new SelectButton();
            this.btn_Xover = new SelectButton();
            this.btn_In1 = new SelectButton();
            this.btn_In0 = new SelectButton();
            this.btn_Limiter = new SelectButton();
            this.btn_Main = new SelectButton();
            this.pnl = new WinCtls.MyPanel();
            this.myPanel1 = new MovePanel();
            this.btn_Refresh = new WinCtls.MyImageButton();
            this.btn_Adv = new WinCtls.MyImageButton();
            this.lbl_State = new WinCtls.MyLable();
            this.btn_Min = new WinCtls.MyImageButton();
            this.btn_Close = new WinCtls.MyImageButton();
            this.btn_About = new WinCtls.MyImageButton();
            this.btn_File = new WinCtls.MyImageButton();
            this.tm = new WinCtls.MyTimer();
            this.tm_OnlineTest = new WinCtls.MyTimer();
            this.Menu_Adv.SuspendLayout();
            this.Menu_File.SuspendLayout();
            this.pnl_Btn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Xover)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_In0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Limiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Main)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_About)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_File)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_DeleteDev
            // 
            this.cm_DeleteDev.Name = "cm_DeleteDev";
            this.cm_DeleteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_CopyDev
            // 
            this.cm_CopyDev.Name = "cm_CopyDev";
            this.cm_CopyDev.Size = new System.Drawing.Size(32, 19);
            // 
            // cm_PasteDev
            // 
            this.cm_PasteDev.Name = "cm_PasteDev";
            this.cm_PasteDev.Size = new System.Drawing.Size(32, 19);
            // 
            // Menu_Adv
            // 
            this.Menu_Adv.Arrow = System.Drawing.Color.Black;
            this.Menu_Adv.Back = System.Drawing.Color.White;
            this.Menu_Adv.BackRadius = 4;
            this.Menu_Adv.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Menu_Adv.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Menu_Adv.Fore = System.Drawing.Color.Black;
            this.Menu_Adv.HoverFore = System.Drawing.Color.White;
            this.Menu_Adv.ItemAnamorphosis = true;
            this.Menu_Adv.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Adv.ItemBorderShow = true;
            this.Menu_Adv.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Adv.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Adv.ItemRadius = 4;
            this.Menu_Adv.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Adv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_NetStart,
            this.btn_Add,
            this.ts_PortSelect});
            this.Menu_Adv.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_Adv.Name = "pMenu";
            this.Menu_Adv.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_Adv.Size = new System.Drawing.Size(173, 70);
            this.Menu_Adv.TitleAnamorphosis = true;
            this.Menu_Adv.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Menu_Adv.TitleRadius = 4;
            this.Menu_Adv.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_NetStart
            // 
            this.ts_NetStart.Name = "ts_NetStart";
            this.ts_NetStart.Size = new System.Drawing.Size(172, 22);
            this.ts_NetStart.Text = "Net Start";
            this.ts_NetStart.Click += new System.EventHandler(this.ts_NetStart_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(172, 22);
            this.btn_Add.Text = "Add New Device";
            this.btn_Add.Visible = false;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // ts_PortSelect
            // 
            this.ts_PortSelect.Name = "ts_PortSelect";
            this.ts_PortSelect.Size = new System.Drawing.Size(172, 22);
            this.ts_PortSelect.Text = "Port Select";
            this.ts_PortSelect.Click += new System.EventHandler(this.ts_PortSelect_Click);
            // 
            // Menu_File
            // 
            this.Menu_File.Arrow = System.Drawing.Color.Black;
            this.Menu_File.Back = System.Drawing.Color.White;
            this.Menu_File.BackRadius = 4;
            this.Menu_File.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.Menu_File.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.Menu_File.Fore = System.Drawing.Color.Black;
            this.Menu_File.HoverFore = System.Drawing.Color.White;
            this.Menu_File.ItemAnamorphosis = true;
            this.Menu_File.ItemBorder = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemBorderShow = true;
            this.Menu_File.ItemHover = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemPressed = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_File.ItemRadius = 4;
            this.Menu_File.ItemRadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_SaveAll,
            this.ts_LoadAll,
            this.toolStripSeparator1,
            this.ts_Mode,
            this.ts_Exit});
            this.Menu_File.ItemSplitter = System.Drawing.Color.FromArgb(60, 148, 212);
            this.Menu_File.Name = "pMenu";
            this.Menu_File.RadiusStyle = WinCtls.RoundStyle.None;
            this.Menu_File.Size = new System.Drawing.Size(161, 98);
            this.Menu_File.TitleAnamorphosis = true;
            this.Menu_File.TitleColor = System.Drawing.Color.FromArgb(209, 228, 236);
            this.Menu_File.TitleRadius = 4;
            this.Menu_File.TitleRadiusStyle = WinCtls.RoundStyle.None;
            // 
            // ts_SaveAll
            // 
            this.ts_SaveAll.Name = "ts_SaveAll";
            this.ts_SaveAll.Size = new System.Drawing.Size(160, 22);
            this.ts_SaveAll.Text = "Save All Setup";
            this.ts_SaveAll.Click += new System.EventHandler(this.ts_SaveAll_Click);
            // 
            // ts_LoadAll
            // 
            this.ts_LoadAll.Name = "ts_LoadAll";
            this.ts_LoadAll.Size = new System.Drawing.Size(160, 22);
            this.ts_LoadAll.Text = "Load All Setup";
            this.ts_LoadAll.Click += new System.EventHandler(this.ts_LoadAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // ts_Mode
            // 
            this.ts_Mode.Name = "ts_Mode";
            this.ts_Mode.Size = new System.Drawing.Size(160, 22);
            this.ts_Mode.Text = "Device Mode";
            this.ts_Mode.Click += new System.EventHandler(this.ts_Mode_Click);
            // 
            // ts_Exit
            // 
            this.ts_Exit.Name = "ts_Exit";
            this.ts_Exit.Size = new System.Drawing.Size(160, 22);
            this.ts_Exit.Text = "Exit";
            this.ts_Exit.Click += new System.EventHandler(this.ts_Exit_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(198, 30);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(1019, 627);
            this.pnl_Main.TabIndex = 0;
            this.pnl_Main.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_Main_Paint);
            // 
            // pnl_Btn
            // 
            this.pnl_Btn.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl_Btn.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl_Btn.Controls.Add(this.btn_Out3);
            this.pnl_Btn.Controls.Add(this.btn_Out2);
            this.pnl_Btn.Controls.Add(this.btn_Out1);
            this.pnl_Btn.Controls.Add(this.btn_Out0);
            this.pnl_Btn.Controls.Add(this.btn_Xover);
            this.pnl_Btn.Controls.Add(this.btn_In1);
            this.pnl_Btn.Controls.Add(this.btn_In0);
            this.pnl_Btn.Controls.Add(this.btn_Limiter);
            this.pnl_Btn.Controls.Add(this.btn_Main);
            this.pnl_Btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Btn.Location = new System.Drawing.Point(1217, 30);
            this.pnl_Btn.MouseWheelScroll = true;
            this.pnl_Btn.Name = "pnl_Btn";
            this.pnl_Btn.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Btn.Size = new System.Drawing.Size(149, 627);
            this.pnl_Btn.TabIndex = 9;
            // 
            // btn_Out3
            // 
            this.btn_Out3.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out3.DisEnableImage = null;
            this.btn_Out3.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Out3.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out3.FontColor = System.Drawing.Color.White;
            this.btn_Out3.IsEnabled = true;
            this.btn_Out3.Location = new System.Drawing.Point(1, 553);
            this.btn_Out3.Name = "btn_Out3";
            this.btn_Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalHoverImage")));
            this.btn_Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalImage")));
            this.btn_Out3.Selected = false;
            this.btn_Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectedImage")));
            this.btn_Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectHoverImage")));
            this.btn_Out3.Size = new System.Drawing.Size(146, 69);
            this.btn_Out3.TabIndex = 10;
            this.btn_Out3.TabStop = false;
            this.btn_Out3.Text = "OUT 4";
            this.btn_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out3.ToolTipText = null;
            // 
            // btn_Out2
            // 
            this.btn_Out2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out2.DisEnableImage = null;
            this.btn_Out2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Out2.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out2.FontColor = System.Drawing.Color.White;
            this.btn_Out2.IsEnabled = true;
            this.btn_Out2.Location = new System.Drawing.Point(1, 484);
            this.btn_Out2.Name = "btn_Out2";
            this.btn_Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalHoverImage")));
            this.btn_Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalImage")));
            this.btn_Out2.Selected = false;
            this.btn_Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectedImage")));
            this.btn_Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectHoverImage")));
            this.btn_Out2.Size = new System.Drawing.Size(146, 69);
            this.btn_Out2.TabIndex = 9;
            this.btn_Out2.TabStop = false;
            this.btn_Out2.Text = "OUT 3";
            this.btn_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out2.ToolTipText = null;
            // 
            // btn_Out1
            // 
            this.btn_Out1.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out1.DisEnableImage = null;
            this.btn_Out1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Out1.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out1.FontColor = System.Drawing.Color.White;
            this.btn_Out1.IsEnabled = true;
            this.btn_Out1.Location = new System.Drawing.Point(1, 415);
            this.btn_Out1.Name = "btn_Out1";
            this.btn_Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalHoverImage")));
            this.btn_Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalImage")));
            this.btn_Out1.Selected = false;
            this.btn_Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectedImage")));
            this.btn_Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectHoverImage")));
            this.btn_Out1.Size = new System.Drawing.Size(146, 69);
            this.btn_Out1.TabIndex = 8;
            this.btn_Out1.TabStop = false;
            this.btn_Out1.Text = "OUT 2";
            this.btn_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out1.ToolTipText = null;
            // 
            // btn_Out0
            // 
            this.btn_Out0.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out0.DisEnableImage = null;
            this.btn_Out0.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Out0.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Out0.FontColor = System.Drawing.Color.White;
            this.btn_Out0.IsEnabled = true;
            this.btn_Out0.Location = new System.Drawing.Point(1, 346);
            this.btn_Out0.Name = "btn_Out0";
            this.btn_Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalHoverImage")));
            this.btn_Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalImage")));
            this.btn_Out0.Selected = false;
            this.btn_Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectedImage")));
            this.btn_Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectHoverImage")));
            this.btn_Out0.Size = new System.Drawing.Size(146, 69);
            this.btn_Out0.TabIndex = 7;
            this.btn_Out0.TabStop = false;
            this.btn_Out0.Text = "OUT 1";
            this.btn_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out0.ToolTipText = null;
            // 
            // btn_Xover
            // 
            this.btn_Xover.BackColor = System.Drawing.Color.Transparent;
            this.btn_Xover.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Xover.DisEnableImage = null;
            this.btn_Xover.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Xover.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Xover.FontColor = System.Drawing.Color.White;
            this.btn_Xover.IsEnabled = true;
            this.btn_Xover.Location = new System.Drawing.Point(1, 277);
            this.btn_Xover.Name = "btn_Xover";
            this.btn_Xover.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Xover.NormalHoverImage")));
            this.btn_Xover.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Xover.NormalImage")));
            this.btn_Xover.Selected = false;
            this.btn_Xover.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Xover.SelectedImage")));
            this.btn_Xover.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Xover.SelectHoverImage")));
            this.btn_Xover.Size = new System.Drawing.Size(146, 69);
            this.btn_Xover.TabIndex = 6;
            this.btn_Xover.TabStop = false;
            this.btn_Xover.Text = "X-OVER";
            this.btn_Xover.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Xover.ToolTipText = null;
            // 
            // btn_In1
            // 
            this.btn_In1.BackColor = System.Drawing.Color.Transparent;
            this.btn_In1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_In1.DisEnableImage = null;
            this.btn_In1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_In1.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_In1.FontColor = System.Drawing.Color.White;
            this.btn_In1.IsEnabled = true;
            this.btn_In1.Location = new System.Drawing.Point(1, 208);
            this.btn_In1.Name = "btn_In1";
            this.btn_In1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_In1.NormalHoverImage")));
            this.btn_In1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_In1.NormalImage")));
            this.btn_In1.Selected = false;
            this.btn_In1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_In1.SelectedImage")));
            this.btn_In1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_In1.SelectHoverImage")));
            this.btn_In1.Size = new System.Drawing.Size(146, 69);
            this.btn_In1.TabIndex = 5;
            this.btn_In1.TabStop = false;
            this.btn_In1.Text = "INPUT 2";
            this.btn_In1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_In1.ToolTipText = null;
            // 
            // btn_In0
            // 
            this.btn_In0.BackColor = System.Drawing.Color.Transparent;
            this.btn_In0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_In0.DisEnableImage = null;
            this.btn_In0.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_In0.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_In0.FontColor = System.Drawing.Color.White;
            this.btn_In0.IsEnabled = true;
            this.btn_In0.Location = new System.Drawing.Point(1, 139);
            this.btn_In0.Name = "btn_In0";
            this.btn_In0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_In0.NormalHoverImage")));
            this.btn_In0.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_In0.NormalImage")));
            this.btn_In0.Selected = false;
            this.btn_In0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_In0.SelectedImage")));
            this.btn_In0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_In0.SelectHoverImage")));
            this.btn_In0.Size = new System.Drawing.Size(146, 69);
            this.btn_In0.TabIndex = 4;
            this.btn_In0.TabStop = false;
            this.btn_In0.Text = "INPUT 1";
            this.btn_In0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_In0.ToolTipText = null;
            // 
            // btn_Limiter
            // 
            this.btn_Limiter.BackColor = System.Drawing.Color.Transparent;
            this.btn_Limiter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Limiter.DisEnableImage = null;
            this.btn_Limiter.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Limiter.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Limiter.FontColor = System.Drawing.Color.White;
            this.btn_Limiter.IsEnabled = true;
            this.btn_Limiter.Location = new System.Drawing.Point(1, 70);
            this.btn_Limiter.Name = "btn_Limiter";
            this.btn_Limiter.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Limiter.NormalHoverImage")));
            this.btn_Limiter.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Limiter.NormalImage")));
            this.btn_Limiter.Selected = false;
            this.btn_Limiter.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Limiter.SelectedImage")));
            this.btn_Limiter.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Limiter.SelectHoverImage")));
            this.btn_Limiter.Size = new System.Drawing.Size(146, 69);
            this.btn_Limiter.TabIndex = 3;
            this.btn_Limiter.TabStop = false;
            this.btn_Limiter.Text = "LIMITER";
            this.btn_Limiter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Limiter.ToolTipText = null;
            // 
            // btn_Main
            // 
            this.btn_Main.BackColor = System.Drawing.Color.Transparent;
            this.btn_Main.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Main.DisEnableImage = null;
            this.btn_Main.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_Main.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Main.FontColor = System.Drawing.Color.White;
            this.btn_Main.IsEnabled = true;
            this.btn_Main.Location = new System.Drawing.Point(1, 1);
            this.btn_Main.Name = "btn_Main";
            this.btn_Main.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.NormalHoverImage")));
            this.btn_Main.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.NormalImage")));
            this.btn_Main.Selected = true;
            this.btn_Main.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.SelectedImage")));
            this.btn_Main.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Main.SelectHoverImage")));
            this.btn_Main.Size = new System.Drawing.Size(146, 69);
            this.btn_Main.TabIndex = 2;
            this.btn_Main.TabStop = false;
            this.btn_Main.Text = "MAIN";
            this.btn_Main.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Main.ToolTipText = null;
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl.Location = new System.Drawing.Point(0, 30);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(198, 627);
            this.pnl.TabIndex = 7;
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(52, 61, 70);
            this.myPanel1.Controls.Add(this.btn_Refresh);
            this.myPanel1.Controls.Add(this.btn_Adv);
            this.myPanel1.Controls.Add(this.lbl_State);
            this.myPanel1.Controls.Add(this.btn_Min);
            this.myPanel1.Controls.Add(this.btn_Close);
            this.myPanel1.Controls.Add(this.btn_About);
            this.myPanel1.Controls.Add(this.btn_File);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(1366, 30);
            this.myPanel1.TabIndex = 8;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.BackColor = System.Drawing.Color.Transparent;
            this.btn_Refresh.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Refresh.DisEnableImage = null;
            this.btn_Refresh.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Refresh.DownImage")));
            this.btn_Refresh.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Refresh.FontColor = System.Drawing.Color.White;
            this.btn_Refresh.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Refresh.HoverImage")));
            this.btn_Refresh.IsEnabled = true;
            this.btn_Refresh.Location = new System.Drawing.Point(75, 5);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Refresh.NormalImage")));
            this.btn_Refresh.Size = new System.Drawing.Size(72, 25);
            this.btn_Refresh.TabIndex = 7;
            this.btn_Refresh.TabStop = false;
            this.btn_Refresh.Text = "Refresh";
            this.btn_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Refresh.ToolTipText = null;
            this.btn_Refresh.Click += new System.EventHandler(this.ts_NetStart_Click);
            // 
            // btn_Adv
            // 
            this.btn_Adv.BackColor = System.Drawing.Color.Transparent;
            this.btn_Adv.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Adv.DisEnableImage = null;
            this.btn_Adv.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.DownImage")));
            this.btn_Adv.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Adv.FontColor = System.Drawing.Color.White;
            this.btn_Adv.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.HoverImage")));
            this.btn_Adv.IsEnabled = true;
            this.btn_Adv.Location = new System.Drawing.Point(146, 5);
            this.btn_Adv.Name = "btn_Adv";
            this.btn_Adv.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Adv.NormalImage")));
            this.btn_Adv.Size = new System.Drawing.Size(72, 25);
            this.btn_Adv.TabIndex = 6;
            this.btn_Adv.TabStop = false;
            this.btn_Adv.Text = "Advanced";
            this.btn_Adv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Adv.ToolTipText = null;
            this.btn_Adv.Click += new System.EventHandler(this.btn_Adv_Click);
            // 
            // lbl_State
            // 
            this.lbl_State.AutoSize = true;
            this.lbl_State.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_State.ForeColor = System.Drawing.Color.White;
            this.lbl_State.Location = new System.Drawing.Point(663, 7);
            this.lbl_State.Name = "lbl_State";
            this.lbl_State.Size = new System.Drawing.Size(42, 17);
            this.lbl_State.TabIndex = 5;
            this.lbl_State.Text = "mode";
            this.lbl_State.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_State.Visible = false;
            // 
            // btn_Min
            // 
            this.btn_Min.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisEnableImage = null;
            this.btn_Min.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.DownImage")));
            this.btn_Min.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Min.FontColor = System.Drawing.Color.White;
            this.btn_Min.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.HoverImage")));
            this.btn_Min.IsEnabled = true;
            this.btn_Min.Location = new System.Drawing.Point(1303, 0);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Min.NormalImage")));
            this.btn_Min.Size = new System.Drawing.Size(30, 30);
            this.btn_Min.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Min.TabIndex = 4;
            this.btn_Min.TabStop = false;
            this.btn_Min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Min.ToolTipText = null;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Close.DisEnableImage = null;
            this.btn_Close.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.DownImage")));
            this.btn_Close.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Close.FontColor = System.Drawing.Color.White;
            this.btn_Close.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.HoverImage")));
            this.btn_Close.IsEnabled = true;
            this.btn_Close.Location = new System.Drawing.Point(1334, 0);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Close.NormalImage")));
            this.btn_Close.Size = new System.Drawing.Size(30, 30);
            this.btn_Close.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Close.TabIndex = 3;
            this.btn_Close.TabStop = false;
            this.btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Close.ToolTipText = null;
            this.btn_Close.Click += new System.EventHandler(this.ts_Exit_Click);
            // 
            // btn_About
            // 
            this.btn_About.BackColor = System.Drawing.Color.Transparent;
            this.btn_About.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_About.DisEnableImage = null;
            this.btn_About.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_About.DownImage")));
            this.btn_About.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_About.FontColor = System.Drawing.Color.White;
            this.btn_About.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_About.HoverImage")));
            this.btn_About.IsEnabled = true;
            this.btn_About.Location = new System.Drawing.Point(216, 5);
            this.btn_About.Name = "btn_About";
            this.btn_About.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_About.NormalImage")));
            this.btn_About.Size = new System.Drawing.Size(72, 25);
            this.btn_About.TabIndex = 2;
            this.btn_About.TabStop = false;
            this.btn_About.Text = "About";
            this.btn_About.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_About.ToolTipText = null;
            this.btn_About.Click += new System.EventHandler(this.btn_About_Click);
            // 
            // btn_File
            // 
            this.btn_File.BackColor = System.Drawing.Color.Transparent;
            this.btn_File.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_File.DisEnableImage = null;
            this.btn_File.DownImage = ((System.Drawing.Image)(resources.GetObject("btn_File.DownImage")));
            this.btn_File.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_File.FontColor = System.Drawing.Color.White;
            this.btn_File.HoverImage = ((System.Drawing.Image)(resources.GetObject("btn_File.HoverImage")));
            this.btn_File.IsEnabled = true;
            this.btn_File.Location = new System.Drawing.Point(3, 5);
            this.btn_File.Name = "btn_File";
            this.btn_File.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_File.NormalImage")));
            this.btn_File.Size = new System.Drawing.Size(72, 25);
            this.btn_File.TabIndex = 0;
            this.btn_File.TabStop = false;
            this.btn_File.Text = "File";
            this.btn_File.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_File.ToolTipText = null;
            this.btn_File.Click += new System.EventHandler(this.btn_File_Click);
            // 
            // tm
            // 
            this.tm.AutoReset = false;
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = "0";
            this.tm.Interval = 2000D;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_OnlineTest
            // 
            this.tm_OnlineTest.AutoReset = false;
            this.tm_OnlineTest.Channel = null;
            this.tm_OnlineTest.EqIndex = 0;
            this.tm_OnlineTest.HlpfType = "0";
            this.tm_OnlineTest.Interval = 1500D;
            this.tm_OnlineTest.SynchronizingObject = this;
            this.tm_OnlineTest.Tag = null;
            // 
            // FrmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(20, 25, 31);
            this.ClientSize = new System.Drawing.Size(1366, 657);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl_Btn);
            this.Controls.Add(this.pnl);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1366, 657);
            this.MinimumSize = new System.Drawing.Size(1024, 657);
            this.Name = "FrmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AUDIO SOUD SETUP";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_KeyDown);
            this.Menu_Adv.ResumeLayout(false);
            this.Menu_File.ResumeLayout(false);
            this.pnl_Btn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Xover)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_In0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Limiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Main)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Adv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_About)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_File)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_OnlineTest)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyTimer tm;
        private System.Windows.Forms.ToolStripMenuItem cm_DeleteDev;
        private System.Windows.Forms.ToolStripMenuItem cm_CopyDev;
        private System.Windows.Forms.ToolStripMenuItem cm_PasteDev;
        private WinCtls.MyTimer tm_OnlineTest;
        private WinCtls.MyPanel pnl;
        private MovePanel myPanel1;
        private WinCtls.MyPanel pnl_Btn;
        private SelectButton btn_Main;
        private SelectButton btn_Out3;
        private SelectButton btn_Out2;
        private SelectButton btn_Out1;
        private SelectButton btn_Out0;
        private SelectButton btn_Xover;
        private SelectButton btn_In1;
        private SelectButton btn_In0;
        private SelectButton btn_Limiter;
        private System.Windows.Forms.Panel pnl_Main;
        private WinCtls.MyImageButton btn_About;
        private WinCtls.MyImageButton btn_File;
        private WinCtls.MyContextMenuStrip Menu_File;
        private System.Windows.Forms.ToolStripMenuItem ts_SaveAll;
        private System.Windows.Forms.ToolStripMenuItem ts_LoadAll;
        private System.Windows.Forms.ToolStripMenuItem ts_Exit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private WinCtls.MyImageButton btn_Close;
        private WinCtls.MyImageButton btn_Min;
        private System.Windows.Forms.ToolStripMenuItem ts_Mode;
        private WinCtls.MyLable lbl_State;
        private WinCtls.MyImageButton btn_Adv;
        private WinCtls.MyContextMenuStrip Menu_Adv;
        private System.Windows.Forms.ToolStripMenuItem ts_NetStart;
        private System.Windows.Forms.ToolStripMenuItem ts_PortSelect;
        private System.Windows.Forms.ToolStripMenuItem btn_Add;
        private WinCtls.MyImageButton btn_Refresh;
    }
}
