using DevOpt;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    partial class Frm005
    {
        private WinCtls.MyPanel pnl;
        private WinCtls.MyPanel myPanel1;
        private MyPanel pnl_Delay;
        private Panel panel1;

        private MyLable lbl_Out0;
        private PictureBox line_Out0;
        private EqualizerList Eq;

        private MyPanel pnl_Hlp;
        private PictureBox pline_Out0;
        private PictureBox pline_Out1;
        private MyTimer tm_Send;
        private MutePhase m_Out0;
        private MyTimer tm;
        private KobText d_Out0;
        private MyLable dl_Out0;
        private PictureBox dline_Out0;
        private SelectButton bp_Out0;
        private MyTimer tm_Dsend;
        private MutePhase m_Out3;
        private MyLable lbl_Out3;
        private PictureBox line_Out3;
        private MutePhase m_Out2;
        private MyLable lbl_Out2;
        private PictureBox line_Out2;
        private MutePhase m_Out1;
        private MyLable lbl_Out1;
        private PictureBox line_Out1;
        private MyHighLowTextBar H_Out0;
        private MyHighLowTextBar L_Out0;
        private MyHighLowTextBar L_Out1;
        private MyHighLowTextBar H_Out1;
        private MyLable lhl_Out1;
        private MyLable lhl_Out0;
        private MyLable lhl_Out3;
        private MyLable lhl_Out2;
        private MyHighLowTextBar L_Out3;
        private MyHighLowTextBar H_Out3;
        private MyHighLowTextBar L_Out2;
        private MyHighLowTextBar H_Out2;
        private PictureBox pline_Out3;
        private PictureBox pline_Out2;
        private PictureBox Out3;
        private PictureBox Out2;
        private PictureBox Out1;
        private PictureBox Out0;
        private MyTimer tmHlp;
        private SelectButton bp_Out3;
        private MyLable dl_Out3;
        private PictureBox dline_Out3;
        private KobText d_Out3;
        private SelectButton bp_Out2;
        private MyLable dl_Out2;
        private PictureBox dline_Out2;
        private KobText d_Out2;
        private SelectButton bp_Out1;
        private MyLable dl_Out1;
        private PictureBox dline_Out1;
        private KobText d_Out1;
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
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm005));
            WinCtls.HlpItem hlpItem1 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem2 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem3 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem4 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem5 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem6 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem7 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem8 = new WinCtls.HlpItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_Hlp = new WinCtls.MyPanel();
            this.Out3 = new System.Windows.Forms.PictureBox();
            this.Out2 = new System.Windows.Forms.PictureBox();
            this.Out1 = new System.Windows.Forms.PictureBox();
            this.Out0 = new System.Windows.Forms.PictureBox();
            this.lhl_Out3 = new WinCtls.MyLable();
            this.lhl_Out2 = new WinCtls.MyLable();
            this.L_Out3 = new MyHighLowTextBar();
            this.H_Out3 = new MyHighLowTextBar();
            this.L_Out2 = new MyHighLowTextBar();
            this.H_Out2 = new MyHighLowTextBar();
            this.pline_Out3 = new System.Windows.Forms.PictureBox();
            this.pline_Out2 = new System.Windows.Forms.PictureBox();
            this.lhl_Out1 = new WinCtls.MyLable();
            this.lhl_Out0 = new WinCtls.MyLable();
            this.L_Out1 = new MyHighLowTextBar();
            this.H_Out1 = new MyHighLowTextBar();
            this.L_Out0 = new MyHighLowTextBar();
            this.H_Out0 = new MyHighLowTextBar();
            this.pline_Out1 = new System.Windows.Forms.PictureBox();
            this.pline_Out0 = new System.Windows.Forms.PictureBox();
            this.myPanel1 = new WinCtls.MyPanel();
            this.Eq = new WinCtls.EqualizerList();
            this.pnl_Delay = new WinCtls.MyPanel();
            this.bp_Out3 = new AppClient.SelectButton();
            this.dl_Out3 = new WinCtls.MyLable();
            this.dline_Out3 = new System.Windows.Forms.PictureBox();
            this.d_Out3 = new AppClient.KobText();
            this.bp_Out2 = new AppClient.SelectButton();
            this.dl_Out2 = new WinCtls.MyLable();
            this.dline_Out2 = new System.Windows.Forms.PictureBox();
            this.d_Out2 = new AppClient.KobText();
            this.bp_Out1 = new AppClient.SelectButton();
            this.dl_Out1 = new WinCtls.MyLable();
            this.dline_Out1 = new System.Windows.Forms.PictureBox();
            this.d_Out1 = new AppClient.KobText();
            this.bp_Out0 = new AppClient.SelectButton();
            this.dl_Out0 = new WinCtls.MyLable();
            this.dline_Out0 = new System.Windows.Forms.PictureBox();
            this.d_Out0 = new AppClient.KobText();
            this.pnl = new WinCtls.MyPanel();
            this.m_Out3 = new AppClient.MutePhase();
            this.lbl_Out3 = new WinCtls.MyLable();
            this.line_Out3 = new System.Windows.Forms.PictureBox();
            this.m_Out2 = new AppClient.MutePhase();
            this.lbl_Out2 = new WinCtls.MyLable();
            this.line_Out2 = new System.Windows.Forms.PictureBox();
            this.m_Out1 = new AppClient.MutePhase();
            this.lbl_Out1 = new WinCtls.MyLable();
            this.line_Out1 = new System.Windows.Forms.PictureBox();
            this.m_Out0 = new AppClient.MutePhase();
            this.lbl_Out0 = new WinCtls.MyLable();
            this.line_Out0 = new System.Windows.Forms.PictureBox();
            this.tm_Send = new WinCtls.MyTimer();
            this.tm = new WinCtls.MyTimer();
            this.tm_Dsend = new WinCtls.MyTimer();
            this.tmHlp = new WinCtls.MyTimer();
            this.panel1.SuspendLayout();
            this.pnl_Hlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out0)).BeginInit();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            this.pnl_Delay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out0)).BeginInit();
            this.pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Dsend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnl_Hlp);
            this.panel1.Controls.Add(this.myPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(130, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 627);
            this.panel1.TabIndex = 11;
            // 
            // pnl_Hlp
            // 
            this.pnl_Hlp.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl_Hlp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Hlp.Controls.Add(this.Out3);
            this.pnl_Hlp.Controls.Add(this.Out2);
            this.pnl_Hlp.Controls.Add(this.Out1);
            this.pnl_Hlp.Controls.Add(this.Out0);
            this.pnl_Hlp.Controls.Add(this.lhl_Out3);
            this.pnl_Hlp.Controls.Add(this.lhl_Out2);
            this.pnl_Hlp.Controls.Add(this.L_Out3);
            this.pnl_Hlp.Controls.Add(this.H_Out3);
            this.pnl_Hlp.Controls.Add(this.L_Out2);
            this.pnl_Hlp.Controls.Add(this.H_Out2);
            this.pnl_Hlp.Controls.Add(this.pline_Out3);
            this.pnl_Hlp.Controls.Add(this.pline_Out2);
            this.pnl_Hlp.Controls.Add(this.lhl_Out1);
            this.pnl_Hlp.Controls.Add(this.lhl_Out0);
            this.pnl_Hlp.Controls.Add(this.L_Out1);
            this.pnl_Hlp.Controls.Add(this.H_Out1);
            this.pnl_Hlp.Controls.Add(this.L_Out0);
            this.pnl_Hlp.Controls.Add(this.H_Out0);
            this.pnl_Hlp.Controls.Add(this.pline_Out1);
            this.pnl_Hlp.Controls.Add(this.pline_Out0);
            this.pnl_Hlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Hlp.Location = new System.Drawing.Point(0, 271);
            this.pnl_Hlp.MouseWheelScroll = true;
            this.pnl_Hlp.Name = "pnl_Hlp";
            this.pnl_Hlp.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Hlp.Size = new System.Drawing.Size(760, 356);
            this.pnl_Hlp.TabIndex = 10;
            // 
            // Out3
            // 
            this.Out3.Location = new System.Drawing.Point(631, 196);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(37, 15);
            this.Out3.TabIndex = 77;
            this.Out3.TabStop = false;
            // 
            // Out2
            // 
            this.Out2.Location = new System.Drawing.Point(242, 196);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(37, 15);
            this.Out2.TabIndex = 76;
            this.Out2.TabStop = false;
            // 
            // Out1
            // 
            this.Out1.Location = new System.Drawing.Point(631, 28);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(37, 15);
            this.Out1.TabIndex = 75;
            this.Out1.TabStop = false;
            // 
            // Out0
            // 
            this.Out0.Location = new System.Drawing.Point(242, 28);
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(37, 15);
            this.Out0.TabIndex = 74;
            this.Out0.TabStop = false;
            // 
            // lhl_Out3
            // 
            this.lhl_Out3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lhl_Out3.ForeColor = System.Drawing.Color.Silver;
            this.lhl_Out3.Location = new System.Drawing.Point(525, 191);
            this.lhl_Out3.Name = "lhl_Out3";
            this.lhl_Out3.Size = new System.Drawing.Size(100, 23);
            this.lhl_Out3.TabIndex = 73;
            this.lhl_Out3.Text = "OUT 4";
            this.lhl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lhl_Out3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lhl_Out2
            // 
            this.lhl_Out2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lhl_Out2.ForeColor = System.Drawing.Color.Silver;
            this.lhl_Out2.Location = new System.Drawing.Point(136, 191);
            this.lhl_Out2.Name = "lhl_Out2";
            this.lhl_Out2.Size = new System.Drawing.Size(100, 23);
            this.lhl_Out2.TabIndex = 72;
            this.lhl_Out2.Text = "OUT 3";
            this.lhl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lhl_Out2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // L_Out3
            // 
            this.L_Out3.BackColor = System.Drawing.Color.Transparent;
            this.L_Out3.BypassValue = 0;
            this.L_Out3.ChannelName = "";
            this.L_Out3.FcValue = 22000F;
            this.L_Out3.IText = "LPF";
            this.L_Out3.Location = new System.Drawing.Point(586, 229);
            this.L_Out3.MaxValue = 22000F;
            this.L_Out3.MinValue = 20F;
            this.L_Out3.Name = "L_Out3";
            this.L_Out3.ShowUpDown = false;
            this.L_Out3.Size = new System.Drawing.Size(164, 91);
            this.L_Out3.SlopeId = 255;
            this.L_Out3.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("L_Out3.SlopeItems")));
            this.L_Out3.SlopeValue = 0;
            this.L_Out3.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("L_Out3.SlopeValues")));
            this.L_Out3.TabIndex = 71;
            this.L_Out3.TabStop = false;
            // 
            // H_Out3
            // 
            this.H_Out3.BackColor = System.Drawing.Color.Transparent;
            this.H_Out3.BypassValue = 0;
            this.H_Out3.ChannelName = "";
            this.H_Out3.FcValue = 20F;
            this.H_Out3.IText = "HPF";
            this.H_Out3.Location = new System.Drawing.Point(395, 229);
            this.H_Out3.MaxValue = 22000F;
            this.H_Out3.MinValue = 20F;
            this.H_Out3.Name = "H_Out3";
            this.H_Out3.ShowUpDown = false;
            this.H_Out3.Size = new System.Drawing.Size(164, 91);
            this.H_Out3.SlopeId = 255;
            this.H_Out3.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("H_Out3.SlopeItems")));
            this.H_Out3.SlopeValue = 0;
            this.H_Out3.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("H_Out3.SlopeValues")));
            this.H_Out3.TabIndex = 70;
            this.H_Out3.TabStop = false;
            // 
            // L_Out2
            // 
            this.L_Out2.BackColor = System.Drawing.Color.Transparent;
            this.L_Out2.BypassValue = 0;
            this.L_Out2.ChannelName = "";
            this.L_Out2.FcValue = 22000F;
            this.L_Out2.IText = "LPF";
            this.L_Out2.Location = new System.Drawing.Point(198, 229);
            this.L_Out2.MaxValue = 22000F;
            this.L_Out2.MinValue = 20F;
            this.L_Out2.Name = "L_Out2";
            this.L_Out2.ShowUpDown = false;
            this.L_Out2.Size = new System.Drawing.Size(164, 91);
            this.L_Out2.SlopeId = 255;
            this.L_Out2.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("L_Out2.SlopeItems")));
            this.L_Out2.SlopeValue = 0;
            this.L_Out2.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("L_Out2.SlopeValues")));
            this.L_Out2.TabIndex = 69;
            this.L_Out2.TabStop = false;
            // 
            // H_Out2
            // 
            this.H_Out2.BackColor = System.Drawing.Color.Transparent;
            this.H_Out2.BypassValue = 0;
            this.H_Out2.ChannelName = "";
            this.H_Out2.FcValue = 20F;
            this.H_Out2.IText = "HPF";
            this.H_Out2.Location = new System.Drawing.Point(7, 229);
            this.H_Out2.MaxValue = 22000F;
            this.H_Out2.MinValue = 20F;
            this.H_Out2.Name = "H_Out2";
            this.H_Out2.ShowUpDown = false;
            this.H_Out2.Size = new System.Drawing.Size(164, 91);
            this.H_Out2.SlopeId = 255;
            this.H_Out2.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("H_Out2.SlopeItems")));
            this.H_Out2.SlopeValue = 0;
            this.H_Out2.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("H_Out2.SlopeValues")));
            this.H_Out2.TabIndex = 68;
            this.H_Out2.TabStop = false;
            // 
            // pline_Out3
            // 
            this.pline_Out3.Image = ((System.Drawing.Image)(resources.GetObject("pline_Out3.Image")));
            this.pline_Out3.Location = new System.Drawing.Point(397, 217);
            this.pline_Out3.Name = "pline_Out3";
            this.pline_Out3.Size = new System.Drawing.Size(355, 6);
            this.pline_Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pline_Out3.TabIndex = 67;
            this.pline_Out3.TabStop = false;
            // 
            // pline_Out2
            // 
            this.pline_Out2.Image = ((System.Drawing.Image)(resources.GetObject("pline_Out2.Image")));
            this.pline_Out2.Location = new System.Drawing.Point(9, 217);
            this.pline_Out2.Name = "pline_Out2";
            this.pline_Out2.Size = new System.Drawing.Size(355, 6);
            this.pline_Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pline_Out2.TabIndex = 66;
            this.pline_Out2.TabStop = false;
            // 
            // lhl_Out1
            // 
            this.lhl_Out1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lhl_Out1.ForeColor = System.Drawing.Color.Silver;
            this.lhl_Out1.Location = new System.Drawing.Point(525, 23);
            this.lhl_Out1.Name = "lhl_Out1";
            this.lhl_Out1.Size = new System.Drawing.Size(100, 23);
            this.lhl_Out1.TabIndex = 65;
            this.lhl_Out1.Text = "OUT 2";
            this.lhl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lhl_Out1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // lhl_Out0
            // 
            this.lhl_Out0.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lhl_Out0.ForeColor = System.Drawing.Color.Silver;
            this.lhl_Out0.Location = new System.Drawing.Point(136, 23);
            this.lhl_Out0.Name = "lhl_Out0";
            this.lhl_Out0.Size = new System.Drawing.Size(100, 23);
            this.lhl_Out0.TabIndex = 64;
            this.lhl_Out0.Text = "OUT 1";
            this.lhl_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lhl_Out0.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // L_Out1
            // 
            this.L_Out1.BackColor = System.Drawing.Color.Transparent;
            this.L_Out1.BypassValue = 0;
            this.L_Out1.ChannelName = "";
            this.L_Out1.FcValue = 22000F;
            this.L_Out1.IText = "LPF";
            this.L_Out1.Location = new System.Drawing.Point(586, 61);
            this.L_Out1.MaxValue = 22000F;
            this.L_Out1.MinValue = 20F;
            this.L_Out1.Name = "L_Out1";
            this.L_Out1.ShowUpDown = false;
            this.L_Out1.Size = new System.Drawing.Size(164, 91);
            this.L_Out1.SlopeId = 255;
            this.L_Out1.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("L_Out1.SlopeItems")));
            this.L_Out1.SlopeValue = 0;
            this.L_Out1.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("L_Out1.SlopeValues")));
            this.L_Out1.TabIndex = 63;
            this.L_Out1.TabStop = false;
            // 
            // H_Out1
            // 
            this.H_Out1.BackColor = System.Drawing.Color.Transparent;
            this.H_Out1.BypassValue = 0;
            this.H_Out1.ChannelName = "";
            this.H_Out1.FcValue = 20F;
            this.H_Out1.IText = "HPF";
            this.H_Out1.Location = new System.Drawing.Point(395, 61);
            this.H_Out1.MaxValue = 22000F;
            this.H_Out1.MinValue = 20F;
            this.H_Out1.Name = "H_Out1";
            this.H_Out1.ShowUpDown = false;
            this.H_Out1.Size = new System.Drawing.Size(164, 91);
            this.H_Out1.SlopeId = 255;
            this.H_Out1.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("H_Out1.SlopeItems")));
            this.H_Out1.SlopeValue = 0;
            this.H_Out1.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("H_Out1.SlopeValues")));
            this.H_Out1.TabIndex = 62;
            this.H_Out1.TabStop = false;
            // 
            // L_Out0
            // 
            this.L_Out0.BackColor = System.Drawing.Color.Transparent;
            this.L_Out0.BypassValue = 0;
            this.L_Out0.ChannelName = "";
            this.L_Out0.FcValue = 22000F;
            this.L_Out0.IText = "LPF";
            this.L_Out0.Location = new System.Drawing.Point(198, 61);
            this.L_Out0.MaxValue = 22000F;
            this.L_Out0.MinValue = 20F;
            this.L_Out0.Name = "L_Out0";
            this.L_Out0.ShowUpDown = false;
            this.L_Out0.Size = new System.Drawing.Size(164, 91);
            this.L_Out0.SlopeId = 255;
            this.L_Out0.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("L_Out0.SlopeItems")));
            this.L_Out0.SlopeValue = 0;
            this.L_Out0.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("L_Out0.SlopeValues")));
            this.L_Out0.TabIndex = 61;
            this.L_Out0.TabStop = false;
            // 
            // H_Out0
            // 
            this.H_Out0.BackColor = System.Drawing.Color.Transparent;
            this.H_Out0.BypassValue = 0;
            this.H_Out0.ChannelName = "";
            this.H_Out0.FcValue = 20F;
            this.H_Out0.IText = "HPF";
            this.H_Out0.Location = new System.Drawing.Point(7, 61);
            this.H_Out0.MaxValue = 22000F;
            this.H_Out0.MinValue = 20F;
            this.H_Out0.Name = "H_Out0";
            this.H_Out0.ShowUpDown = false;
            this.H_Out0.Size = new System.Drawing.Size(185, 91);
            this.H_Out0.SlopeId = 255;
            this.H_Out0.SlopeItems = ((System.Collections.Generic.List<string>)(resources.GetObject("H_Out0.SlopeItems")));
            this.H_Out0.SlopeValue = 0;
            this.H_Out0.SlopeValues = ((System.Collections.Generic.List<byte>)(resources.GetObject("H_Out0.SlopeValues")));
            this.H_Out0.TabIndex = 60;
            this.H_Out0.TabStop = false;
            // 
            // pline_Out1
            // 
            this.pline_Out1.Image = ((System.Drawing.Image)(resources.GetObject("pline_Out1.Image")));
            this.pline_Out1.Location = new System.Drawing.Point(397, 49);
            this.pline_Out1.Name = "pline_Out1";
            this.pline_Out1.Size = new System.Drawing.Size(355, 6);
            this.pline_Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pline_Out1.TabIndex = 59;
            this.pline_Out1.TabStop = false;
            // 
            // pline_Out0
            // 
            this.pline_Out0.Image = ((System.Drawing.Image)(resources.GetObject("pline_Out0.Image")));
            this.pline_Out0.Location = new System.Drawing.Point(9, 49);
            this.pline_Out0.Name = "pline_Out0";
            this.pline_Out0.Size = new System.Drawing.Size(355, 6);
            this.pline_Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pline_Out0.TabIndex = 52;
            this.pline_Out0.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Controls.Add(this.Eq);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(760, 271);
            this.myPanel1.TabIndex = 9;
            // 
            // Eq
            // 
            this.Eq.ActiveItemColor = System.Drawing.Color.Yellow;
            this.Eq.AllByPass = false;
            this.Eq.AllVisible = true;
            this.Eq.BackColor = System.Drawing.Color.Black;
            this.Eq.BrightLineColor = System.Drawing.Color.DodgerBlue;
            this.Eq.BtnTextFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Eq.ChnFont = new System.Drawing.Font("Calibri", 30F, System.Drawing.FontStyle.Bold);
            this.Eq.ChnFontColor = System.Drawing.Color.White;
            this.Eq.ColorList = ((System.Collections.Generic.Dictionary<int, System.Drawing.Color>)(resources.GetObject("Eq.ColorList")));
            this.Eq.CurrEqIndex = 0;
            this.Eq.DarkLineColor = System.Drawing.Color.DodgerBlue;
            this.Eq.DecCount = 12;
            this.Eq.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Eq.EqItemSize = new System.Drawing.Size(16, 16);
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.Peq;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.SmallStyle;
            this.Eq.HLpCount = 4;
            hlpItem1.BackColor = System.Drawing.Color.Gold;
            hlpItem1.Bypass = ((byte)(0));
            hlpItem1.Fc = ((ushort)(0));
            hlpItem1.HlpIndex = 0;
            hlpItem1.HorL = "H";
            hlpItem1.IsSelect = false;
            hlpItem1.MouseState = WinCtls.ControlState.Normal;
            hlpItem1.Name = "0_H";
            hlpItem1.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem1.Rectangle")));
            hlpItem1.Slope = ((byte)(0));
            hlpItem1.Tag = null;
            hlpItem1.Text = "H";
            hlpItem1.Type = ((byte)(0));
            hlpItem1.Visible = true;
            hlpItem2.BackColor = System.Drawing.Color.Gold;
            hlpItem2.Bypass = ((byte)(0));
            hlpItem2.Fc = ((ushort)(0));
            hlpItem2.HlpIndex = 0;
            hlpItem2.HorL = "L";
            hlpItem2.IsSelect = false;
            hlpItem2.MouseState = WinCtls.ControlState.Normal;
            hlpItem2.Name = "0_L";
            hlpItem2.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem2.Rectangle")));
            hlpItem2.Slope = ((byte)(0));
            hlpItem2.Tag = null;
            hlpItem2.Text = "L";
            hlpItem2.Type = ((byte)(0));
            hlpItem2.Visible = true;
            hlpItem3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(157)))), ((int)(((byte)(2)))));
            hlpItem3.Bypass = ((byte)(0));
            hlpItem3.Fc = ((ushort)(0));
            hlpItem3.HlpIndex = 1;
            hlpItem3.HorL = "H";
            hlpItem3.IsSelect = false;
            hlpItem3.MouseState = WinCtls.ControlState.Normal;
            hlpItem3.Name = "1_H";
            hlpItem3.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem3.Rectangle")));
            hlpItem3.Slope = ((byte)(0));
            hlpItem3.Tag = null;
            hlpItem3.Text = "H";
            hlpItem3.Type = ((byte)(0));
            hlpItem3.Visible = true;
            hlpItem4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(157)))), ((int)(((byte)(2)))));
            hlpItem4.Bypass = ((byte)(0));
            hlpItem4.Fc = ((ushort)(0));
            hlpItem4.HlpIndex = 1;
            hlpItem4.HorL = "L";
            hlpItem4.IsSelect = false;
            hlpItem4.MouseState = WinCtls.ControlState.Normal;
            hlpItem4.Name = "1_L";
            hlpItem4.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem4.Rectangle")));
            hlpItem4.Slope = ((byte)(0));
            hlpItem4.Tag = null;
            hlpItem4.Text = "L";
            hlpItem4.Type = ((byte)(0));
            hlpItem4.Visible = true;
            hlpItem5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            hlpItem5.Bypass = ((byte)(0));
            hlpItem5.Fc = ((ushort)(0));
            hlpItem5.HlpIndex = 2;
            hlpItem5.HorL = "H";
            hlpItem5.IsSelect = false;
            hlpItem5.MouseState = WinCtls.ControlState.Normal;
            hlpItem5.Name = "2_H";
            hlpItem5.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem5.Rectangle")));
            hlpItem5.Slope = ((byte)(0));
            hlpItem5.Tag = null;
            hlpItem5.Text = "H";
            hlpItem5.Type = ((byte)(0));
            hlpItem5.Visible = true;
            hlpItem6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            hlpItem6.Bypass = ((byte)(0));
            hlpItem6.Fc = ((ushort)(0));
            hlpItem6.HlpIndex = 2;
            hlpItem6.HorL = "L";
            hlpItem6.IsSelect = false;
            hlpItem6.MouseState = WinCtls.ControlState.Normal;
            hlpItem6.Name = "2_L";
            hlpItem6.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem6.Rectangle")));
            hlpItem6.Slope = ((byte)(0));
            hlpItem6.Tag = null;
            hlpItem6.Text = "L";
            hlpItem6.Type = ((byte)(0));
            hlpItem6.Visible = true;
            hlpItem7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(188)))), ((int)(((byte)(132)))));
            hlpItem7.Bypass = ((byte)(0));
            hlpItem7.Fc = ((ushort)(0));
            hlpItem7.HlpIndex = 3;
            hlpItem7.HorL = "H";
            hlpItem7.IsSelect = false;
            hlpItem7.MouseState = WinCtls.ControlState.Normal;
            hlpItem7.Name = "3_H";
            hlpItem7.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem7.Rectangle")));
            hlpItem7.Slope = ((byte)(0));
            hlpItem7.Tag = null;
            hlpItem7.Text = "H";
            hlpItem7.Type = ((byte)(0));
            hlpItem7.Visible = true;
            hlpItem8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(188)))), ((int)(((byte)(132)))));
            hlpItem8.Bypass = ((byte)(0));
            hlpItem8.Fc = ((ushort)(0));
            hlpItem8.HlpIndex = 3;
            hlpItem8.HorL = "L";
            hlpItem8.IsSelect = false;
            hlpItem8.MouseState = WinCtls.ControlState.Normal;
            hlpItem8.Name = "3_L";
            hlpItem8.Rectangle = ((System.Drawing.RectangleF)(resources.GetObject("hlpItem8.Rectangle")));
            hlpItem8.Slope = ((byte)(0));
            hlpItem8.Tag = null;
            hlpItem8.Text = "L";
            hlpItem8.Type = ((byte)(0));
            hlpItem8.Visible = true;
            this.Eq.HlpItems.Add(hlpItem1);
            this.Eq.HlpItems.Add(hlpItem2);
            this.Eq.HlpItems.Add(hlpItem3);
            this.Eq.HlpItems.Add(hlpItem4);
            this.Eq.HlpItems.Add(hlpItem5);
            this.Eq.HlpItems.Add(hlpItem6);
            this.Eq.HlpItems.Add(hlpItem7);
            this.Eq.HlpItems.Add(hlpItem8);
            this.Eq.HlpItemSize = new System.Drawing.Size(18, 18);
            this.Eq.IsDrawText = false;
            this.Eq.ItemColor = System.Drawing.Color.Gold;
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(1, 1);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = 15;
            this.Eq.MaxTickGain = 18;
            this.Eq.MinGain = -12;
            this.Eq.MinTickGain = -18;
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PeqCount = 0;
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.peqMain;
            this.Eq.ShowDark = false;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowNum = 0;
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(757, 268);
            this.Eq.SteptGain = 3;
            this.Eq.TabIndex = 1;
            this.Eq.TableBottom = 20F;
            this.Eq.TableLeft = 30F;
            this.Eq.TableRight = 5F;
            this.Eq.TableTop = 10F;
            this.Eq.TabStop = false;
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.White;
            this.Eq.TickStept = 2;
            this.Eq.HlpMoved += new System.EventHandler(this.Eq_HlpMoved);
            this.Eq.HlpMouseUp += new System.EventHandler(this.Eq_HlpMouseUp);
            // 
            // pnl_Delay
            // 
            this.pnl_Delay.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl_Delay.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Delay.Controls.Add(this.bp_Out3);
            this.pnl_Delay.Controls.Add(this.dl_Out3);
            this.pnl_Delay.Controls.Add(this.dline_Out3);
            this.pnl_Delay.Controls.Add(this.d_Out3);
            this.pnl_Delay.Controls.Add(this.bp_Out2);
            this.pnl_Delay.Controls.Add(this.dl_Out2);
            this.pnl_Delay.Controls.Add(this.dline_Out2);
            this.pnl_Delay.Controls.Add(this.d_Out2);
            this.pnl_Delay.Controls.Add(this.bp_Out1);
            this.pnl_Delay.Controls.Add(this.dl_Out1);
            this.pnl_Delay.Controls.Add(this.dline_Out1);
            this.pnl_Delay.Controls.Add(this.d_Out1);
            this.pnl_Delay.Controls.Add(this.bp_Out0);
            this.pnl_Delay.Controls.Add(this.dl_Out0);
            this.pnl_Delay.Controls.Add(this.dline_Out0);
            this.pnl_Delay.Controls.Add(this.d_Out0);
            this.pnl_Delay.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Delay.Location = new System.Drawing.Point(890, 0);
            this.pnl_Delay.MouseWheelScroll = true;
            this.pnl_Delay.Name = "pnl_Delay";
            this.pnl_Delay.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Delay.Size = new System.Drawing.Size(130, 627);
            this.pnl_Delay.TabIndex = 10;
            // 
            // bp_Out3
            // 
            this.bp_Out3.BackColor = System.Drawing.Color.Transparent;
            this.bp_Out3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bp_Out3.DisEnableImage = null;
            this.bp_Out3.FontColor = System.Drawing.SystemColors.ControlText;
            this.bp_Out3.IsEnabled = true;
            this.bp_Out3.Location = new System.Drawing.Point(15, 476);
            this.bp_Out3.Name = "bp_Out3";
            this.bp_Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out3.NormalHoverImage")));
            this.bp_Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("bp_Out3.NormalImage")));
            this.bp_Out3.Selected = false;
            this.bp_Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("bp_Out3.SelectedImage")));
            this.bp_Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out3.SelectHoverImage")));
            this.bp_Out3.Size = new System.Drawing.Size(13, 13);
            this.bp_Out3.TabIndex = 34;
            this.bp_Out3.TabStop = false;
            this.bp_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bp_Out3.ToolTipText = null;
            this.bp_Out3.Click += new System.EventHandler(this.bp_Click);
            // 
            // dl_Out3
            // 
            this.dl_Out3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dl_Out3.ForeColor = System.Drawing.Color.Silver;
            this.dl_Out3.Location = new System.Drawing.Point(15, 469);
            this.dl_Out3.Name = "dl_Out3";
            this.dl_Out3.Size = new System.Drawing.Size(100, 23);
            this.dl_Out3.TabIndex = 33;
            this.dl_Out3.Text = "OUT 4";
            this.dl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dl_Out3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // dline_Out3
            // 
            this.dline_Out3.Image = ((System.Drawing.Image)(resources.GetObject("dline_Out3.Image")));
            this.dline_Out3.Location = new System.Drawing.Point(15, 495);
            this.dline_Out3.Name = "dline_Out3";
            this.dline_Out3.Size = new System.Drawing.Size(100, 6);
            this.dline_Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dline_Out3.TabIndex = 32;
            this.dline_Out3.TabStop = false;
            // 
            // d_Out3
            // 
            this.d_Out3.Increment = 0.02F;
            this.d_Out3.Location = new System.Drawing.Point(18, 502);
            this.d_Out3.MaxValue = 5F;
            this.d_Out3.MinValue = 0F;
            this.d_Out3.Name = "d_Out3";
            this.d_Out3.Places = 2;
            this.d_Out3.Size = new System.Drawing.Size(95, 103);
            this.d_Out3.TabIndex = 31;
            this.d_Out3.TabStop = false;
            this.d_Out3.Unit = "ms";
            this.d_Out3.Value = 0F;
            this.d_Out3.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // bp_Out2
            // 
            this.bp_Out2.BackColor = System.Drawing.Color.Transparent;
            this.bp_Out2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bp_Out2.DisEnableImage = null;
            this.bp_Out2.FontColor = System.Drawing.SystemColors.ControlText;
            this.bp_Out2.IsEnabled = true;
            this.bp_Out2.Location = new System.Drawing.Point(15, 323);
            this.bp_Out2.Name = "bp_Out2";
            this.bp_Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out2.NormalHoverImage")));
            this.bp_Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("bp_Out2.NormalImage")));
            this.bp_Out2.Selected = false;
            this.bp_Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("bp_Out2.SelectedImage")));
            this.bp_Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out2.SelectHoverImage")));
            this.bp_Out2.Size = new System.Drawing.Size(13, 13);
            this.bp_Out2.TabIndex = 30;
            this.bp_Out2.TabStop = false;
            this.bp_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bp_Out2.ToolTipText = null;
            this.bp_Out2.Click += new System.EventHandler(this.bp_Click);
            // 
            // dl_Out2
            // 
            this.dl_Out2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dl_Out2.ForeColor = System.Drawing.Color.Silver;
            this.dl_Out2.Location = new System.Drawing.Point(15, 319);
            this.dl_Out2.Name = "dl_Out2";
            this.dl_Out2.Size = new System.Drawing.Size(100, 23);
            this.dl_Out2.TabIndex = 29;
            this.dl_Out2.Text = "OUT 3";
            this.dl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dl_Out2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // dline_Out2
            // 
            this.dline_Out2.Image = ((System.Drawing.Image)(resources.GetObject("dline_Out2.Image")));
            this.dline_Out2.Location = new System.Drawing.Point(15, 345);
            this.dline_Out2.Name = "dline_Out2";
            this.dline_Out2.Size = new System.Drawing.Size(100, 6);
            this.dline_Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dline_Out2.TabIndex = 28;
            this.dline_Out2.TabStop = false;
            // 
            // d_Out2
            // 
            this.d_Out2.Increment = 0.02F;
            this.d_Out2.Location = new System.Drawing.Point(18, 352);
            this.d_Out2.MaxValue = 5F;
            this.d_Out2.MinValue = 0F;
            this.d_Out2.Name = "d_Out2";
            this.d_Out2.Places = 2;
            this.d_Out2.Size = new System.Drawing.Size(95, 103);
            this.d_Out2.TabIndex = 27;
            this.d_Out2.TabStop = false;
            this.d_Out2.Unit = "ms";
            this.d_Out2.Value = 0F;
            this.d_Out2.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // bp_Out1
            // 
            this.bp_Out1.BackColor = System.Drawing.Color.Transparent;
            this.bp_Out1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bp_Out1.DisEnableImage = null;
            this.bp_Out1.FontColor = System.Drawing.SystemColors.ControlText;
            this.bp_Out1.IsEnabled = true;
            this.bp_Out1.Location = new System.Drawing.Point(15, 174);
            this.bp_Out1.Name = "bp_Out1";
            this.bp_Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out1.NormalHoverImage")));
            this.bp_Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("bp_Out1.NormalImage")));
            this.bp_Out1.Selected = false;
            this.bp_Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("bp_Out1.SelectedImage")));
            this.bp_Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out1.SelectHoverImage")));
            this.bp_Out1.Size = new System.Drawing.Size(13, 13);
            this.bp_Out1.TabIndex = 26;
            this.bp_Out1.TabStop = false;
            this.bp_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bp_Out1.ToolTipText = null;
            this.bp_Out1.Click += new System.EventHandler(this.bp_Click);
            // 
            // dl_Out1
            // 
            this.dl_Out1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dl_Out1.ForeColor = System.Drawing.Color.Silver;
            this.dl_Out1.Location = new System.Drawing.Point(15, 168);
            this.dl_Out1.Name = "dl_Out1";
            this.dl_Out1.Size = new System.Drawing.Size(100, 23);
            this.dl_Out1.TabIndex = 25;
            this.dl_Out1.Text = "OUT 2";
            this.dl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dl_Out1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // dline_Out1
            // 
            this.dline_Out1.Image = ((System.Drawing.Image)(resources.GetObject("dline_Out1.Image")));
            this.dline_Out1.Location = new System.Drawing.Point(15, 194);
            this.dline_Out1.Name = "dline_Out1";
            this.dline_Out1.Size = new System.Drawing.Size(100, 6);
            this.dline_Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dline_Out1.TabIndex = 24;
            this.dline_Out1.TabStop = false;
            // 
            // d_Out1
            // 
            this.d_Out1.Increment = 0.02F;
            this.d_Out1.Location = new System.Drawing.Point(18, 201);
            this.d_Out1.MaxValue = 20F;
            this.d_Out1.MinValue = 0F;
            this.d_Out1.Name = "d_Out1";
            this.d_Out1.Places = 2;
            this.d_Out1.Size = new System.Drawing.Size(95, 103);
            this.d_Out1.TabIndex = 23;
            this.d_Out1.TabStop = false;
            this.d_Out1.Unit = "ms";
            this.d_Out1.Value = 0F;
            this.d_Out1.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // bp_Out0
            // 
            this.bp_Out0.BackColor = System.Drawing.Color.Transparent;
            this.bp_Out0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.bp_Out0.DisEnableImage = null;
            this.bp_Out0.FontColor = System.Drawing.SystemColors.ControlText;
            this.bp_Out0.IsEnabled = true;
            this.bp_Out0.Location = new System.Drawing.Point(15, 26);
            this.bp_Out0.Name = "bp_Out0";
            this.bp_Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out0.NormalHoverImage")));
            this.bp_Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("bp_Out0.NormalImage")));
            this.bp_Out0.Selected = false;
            this.bp_Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("bp_Out0.SelectedImage")));
            this.bp_Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("bp_Out0.SelectHoverImage")));
            this.bp_Out0.Size = new System.Drawing.Size(13, 13);
            this.bp_Out0.TabIndex = 22;
            this.bp_Out0.TabStop = false;
            this.bp_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bp_Out0.ToolTipText = null;
            this.bp_Out0.Click += new System.EventHandler(this.bp_Click);
            // 
            // dl_Out0
            // 
            this.dl_Out0.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dl_Out0.ForeColor = System.Drawing.Color.Silver;
            this.dl_Out0.Location = new System.Drawing.Point(15, 21);
            this.dl_Out0.Name = "dl_Out0";
            this.dl_Out0.Size = new System.Drawing.Size(100, 23);
            this.dl_Out0.TabIndex = 21;
            this.dl_Out0.Text = "OUT 1";
            this.dl_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dl_Out0.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // dline_Out0
            // 
            this.dline_Out0.Image = ((System.Drawing.Image)(resources.GetObject("dline_Out0.Image")));
            this.dline_Out0.Location = new System.Drawing.Point(15, 47);
            this.dline_Out0.Name = "dline_Out0";
            this.dline_Out0.Size = new System.Drawing.Size(100, 6);
            this.dline_Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dline_Out0.TabIndex = 20;
            this.dline_Out0.TabStop = false;
            // 
            // d_Out0
            // 
            this.d_Out0.Increment = 0.02F;
            this.d_Out0.Location = new System.Drawing.Point(18, 53);
            this.d_Out0.MaxValue = 5F;
            this.d_Out0.MinValue = 0F;
            this.d_Out0.Name = "d_Out0";
            this.d_Out0.Places = 2;
            this.d_Out0.Size = new System.Drawing.Size(95, 103);
            this.d_Out0.TabIndex = 0;
            this.d_Out0.TabStop = false;
            this.d_Out0.Unit = "ms";
            this.d_Out0.Value = 0F;
            this.d_Out0.ValueChanged += new System.EventHandler(this.delay_ValueChanged);
            // 
            // pnl
            // 
            this.pnl.Border3DStyle = WinCtls.MyPanel.BorderMode.All;
            this.pnl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl.Controls.Add(this.m_Out3);
            this.pnl.Controls.Add(this.lbl_Out3);
            this.pnl.Controls.Add(this.line_Out3);
            this.pnl.Controls.Add(this.m_Out2);
            this.pnl.Controls.Add(this.lbl_Out2);
            this.pnl.Controls.Add(this.line_Out2);
            this.pnl.Controls.Add(this.m_Out1);
            this.pnl.Controls.Add(this.lbl_Out1);
            this.pnl.Controls.Add(this.line_Out1);
            this.pnl.Controls.Add(this.m_Out0);
            this.pnl.Controls.Add(this.lbl_Out0);
            this.pnl.Controls.Add(this.line_Out0);
            this.pnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl.Location = new System.Drawing.Point(0, 0);
            this.pnl.MouseWheelScroll = true;
            this.pnl.Name = "pnl";
            this.pnl.Padding = new System.Windows.Forms.Padding(0);
            this.pnl.Size = new System.Drawing.Size(130, 627);
            this.pnl.TabIndex = 8;
            // 
            // m_Out3
            // 
            this.m_Out3.Location = new System.Drawing.Point(21, 521);
            this.m_Out3.Mute = 0;
            this.m_Out3.Name = "m_Out3";
            this.m_Out3.Phase = 0;
            this.m_Out3.Size = new System.Drawing.Size(89, 79);
            this.m_Out3.TabIndex = 26;
            this.m_Out3.TabStop = false;
            // 
            // lbl_Out3
            // 
            this.lbl_Out3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out3.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Out3.Location = new System.Drawing.Point(15, 483);
            this.lbl_Out3.Name = "lbl_Out3";
            this.lbl_Out3.Size = new System.Drawing.Size(100, 23);
            this.lbl_Out3.TabIndex = 28;
            this.lbl_Out3.Text = "OUT 4";
            this.lbl_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Out3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // line_Out3
            // 
            this.line_Out3.Image = ((System.Drawing.Image)(resources.GetObject("line_Out3.Image")));
            this.line_Out3.Location = new System.Drawing.Point(15, 509);
            this.line_Out3.Name = "line_Out3";
            this.line_Out3.Size = new System.Drawing.Size(100, 6);
            this.line_Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.line_Out3.TabIndex = 27;
            this.line_Out3.TabStop = false;
            // 
            // m_Out2
            // 
            this.m_Out2.Location = new System.Drawing.Point(21, 370);
            this.m_Out2.Mute = 0;
            this.m_Out2.Name = "m_Out2";
            this.m_Out2.Phase = 0;
            this.m_Out2.Size = new System.Drawing.Size(89, 79);
            this.m_Out2.TabIndex = 23;
            this.m_Out2.TabStop = false;
            // 
            // lbl_Out2
            // 
            this.lbl_Out2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out2.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Out2.Location = new System.Drawing.Point(15, 332);
            this.lbl_Out2.Name = "lbl_Out2";
            this.lbl_Out2.Size = new System.Drawing.Size(100, 23);
            this.lbl_Out2.TabIndex = 25;
            this.lbl_Out2.Text = "OUT 3";
            this.lbl_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Out2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // line_Out2
            // 
            this.line_Out2.Image = ((System.Drawing.Image)(resources.GetObject("line_Out2.Image")));
            this.line_Out2.Location = new System.Drawing.Point(15, 358);
            this.line_Out2.Name = "line_Out2";
            this.line_Out2.Size = new System.Drawing.Size(100, 6);
            this.line_Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.line_Out2.TabIndex = 24;
            this.line_Out2.TabStop = false;
            // 
            // m_Out1
            // 
            this.m_Out1.Location = new System.Drawing.Point(21, 218);
            this.m_Out1.Mute = 0;
            this.m_Out1.Name = "m_Out1";
            this.m_Out1.Phase = 0;
            this.m_Out1.Size = new System.Drawing.Size(89, 79);
            this.m_Out1.TabIndex = 20;
            this.m_Out1.TabStop = false;
            // 
            // lbl_Out1
            // 
            this.lbl_Out1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out1.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Out1.Location = new System.Drawing.Point(15, 180);
            this.lbl_Out1.Name = "lbl_Out1";
            this.lbl_Out1.Size = new System.Drawing.Size(100, 23);
            this.lbl_Out1.TabIndex = 22;
            this.lbl_Out1.Text = "OUT 2";
            this.lbl_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Out1.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // line_Out1
            // 
            this.line_Out1.Image = ((System.Drawing.Image)(resources.GetObject("line_Out1.Image")));
            this.line_Out1.Location = new System.Drawing.Point(15, 206);
            this.line_Out1.Name = "line_Out1";
            this.line_Out1.Size = new System.Drawing.Size(100, 6);
            this.line_Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.line_Out1.TabIndex = 21;
            this.line_Out1.TabStop = false;
            // 
            // m_Out0
            // 
            this.m_Out0.Location = new System.Drawing.Point(21, 64);
            this.m_Out0.Mute = 0;
            this.m_Out0.Name = "m_Out0";
            this.m_Out0.Phase = 0;
            this.m_Out0.Size = new System.Drawing.Size(89, 79);
            this.m_Out0.TabIndex = 4;
            this.m_Out0.TabStop = false;
            // 
            // lbl_Out0
            // 
            this.lbl_Out0.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Out0.ForeColor = System.Drawing.Color.Silver;
            this.lbl_Out0.Location = new System.Drawing.Point(15, 26);
            this.lbl_Out0.Name = "lbl_Out0";
            this.lbl_Out0.Size = new System.Drawing.Size(100, 23);
            this.lbl_Out0.TabIndex = 19;
            this.lbl_Out0.Text = "OUT 1";
            this.lbl_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Out0.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // line_Out0
            // 
            this.line_Out0.Image = ((System.Drawing.Image)(resources.GetObject("line_Out0.Image")));
            this.line_Out0.Location = new System.Drawing.Point(15, 52);
            this.line_Out0.Name = "line_Out0";
            this.line_Out0.Size = new System.Drawing.Size(100, 6);
            this.line_Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.line_Out0.TabIndex = 18;
            this.line_Out0.TabStop = false;
            // 
            // tm_Send
            // 
            this.tm_Send.Channel = null;
            this.tm_Send.EqIndex = 0;
            this.tm_Send.HlpfType = null;
            this.tm_Send.Interval = 200;
            this.tm_Send.SynchronizingObject = this;
            this.tm_Send.Tag = null;
            // 
            // tm
            // 
            this.tm.Channel = null;
            this.tm.EqIndex = 0;
            this.tm.HlpfType = null;
            this.tm.Interval = 150;
            this.tm.SynchronizingObject = this;
            this.tm.Tag = null;
            // 
            // tm_Dsend
            // 
            this.tm_Dsend.Channel = null;
            this.tm_Dsend.EqIndex = 0;
            this.tm_Dsend.HlpfType = null;
            this.tm_Dsend.Interval = 200;
            this.tm_Dsend.SynchronizingObject = this;
            this.tm_Dsend.Tag = null;
            // 
            // tmHlp
            // 
            this.tmHlp.Channel = null;
            this.tmHlp.EqIndex = 0;
            this.tmHlp.HlpfType = null;
            this.tmHlp.Interval = 200;
            this.tmHlp.SynchronizingObject = this;
            this.tmHlp.Tag = null;
            // 
            // Frm005
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(25)))), ((int)(((byte)(31)))));
            this.ClientSize = new System.Drawing.Size(1020, 627);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnl_Delay);
            this.Controls.Add(this.pnl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm005";
            this.Text = "Frm005";
            this.panel1.ResumeLayout(false);
            this.pnl_Hlp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.L_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.H_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pline_Out0)).EndInit();
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            this.pnl_Delay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bp_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dline_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.d_Out0)).EndInit();
            this.pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.line_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Send)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tm_Dsend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
