namespace AppClient
{
    partial class Frm011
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm011));
            WinCtls.HlpItem hlpItem1 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem2 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem3 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem4 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem5 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem6 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem7 = new WinCtls.HlpItem();
            WinCtls.HlpItem hlpItem8 = new WinCtls.HlpItem();
            this.Out0 = new System.Windows.Forms.PictureBox();
            this.Out1 = new System.Windows.Forms.PictureBox();
            this.Out2 = new System.Windows.Forms.PictureBox();
            this.Out3 = new System.Windows.Forms.PictureBox();
            this.myLable4 = new WinCtls.MyLable();
            this.myLable3 = new WinCtls.MyLable();
            this.myLable2 = new WinCtls.MyLable();
            this.myLable1 = new WinCtls.MyLable();
            this.Eq = new WinCtls.EqualizerList();
            this.p_Hlp = new WinCtls.MyPanel();
            this.myPanel3 = new WinCtls.MyPanel();
            this.myPanel4 = new WinCtls.MyPanel();
            this.myPanel2 = new WinCtls.MyPanel();
            this.myPanel1 = new WinCtls.MyPanel();
            this.myLable11 = new WinCtls.MyLable();
            this.myLable10 = new WinCtls.MyLable();
            this.myLable9 = new WinCtls.MyLable();
            this.myLable8 = new WinCtls.MyLable();
            this.myLable7 = new WinCtls.MyLable();
            this.myLable6 = new WinCtls.MyLable();
            this.myLable5 = new WinCtls.MyLable();
            this.myLable17 = new WinCtls.MyLable();
            this.Out3_L = new MyHighLowTextBar();
            this.Out3_H = new MyHighLowTextBar();
            this.Out1_L = new MyHighLowTextBar();
            this.Out1_H = new MyHighLowTextBar();
            this.Out2_L = new MyHighLowTextBar();
            this.Out2_H = new MyHighLowTextBar();
            this.Out0_L = new MyHighLowTextBar();
            this.Out0_H = new MyHighLowTextBar();
            this.tmHlp = new WinCtls.MyTimer();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).BeginInit();
            this.p_Hlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).BeginInit();
            this.SuspendLayout();
            // 
            // Out0
            // 
            this.Out0.Location = new System.Drawing.Point(275, 16);
            this.Out0.Name = "Out0";
            this.Out0.Size = new System.Drawing.Size(37, 15);
            this.Out0.TabIndex = 3;
            this.Out0.TabStop = false;
            // 
            // Out1
            // 
            this.Out1.Location = new System.Drawing.Point(760, 16);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(37, 15);
            this.Out1.TabIndex = 5;
            this.Out1.TabStop = false;
            // 
            // Out2
            // 
            this.Out2.Location = new System.Drawing.Point(275, 125);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(37, 15);
            this.Out2.TabIndex = 7;
            this.Out2.TabStop = false;
            // 
            // Out3
            // 
            this.Out3.Location = new System.Drawing.Point(760, 124);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(37, 15);
            this.Out3.TabIndex = 9;
            this.Out3.TabStop = false;
            // 
            // myLable4
            // 
            this.myLable4.AutoSize = true;
            this.myLable4.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.myLable4.Location = new System.Drawing.Point(690, 124);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(49, 16);
            this.myLable4.TabIndex = 8;
            this.myLable4.Text = "OUT 4";
            this.myLable4.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable3
            // 
            this.myLable3.AutoSize = true;
            this.myLable3.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.myLable3.Location = new System.Drawing.Point(205, 124);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(49, 16);
            this.myLable3.TabIndex = 6;
            this.myLable3.Text = "OUT 3";
            this.myLable3.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable2
            // 
            this.myLable2.AutoSize = true;
            this.myLable2.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.myLable2.Location = new System.Drawing.Point(690, 15);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(49, 16);
            this.myLable2.TabIndex = 4;
            this.myLable2.Text = "OUT 2";
            this.myLable2.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable1
            // 
            this.myLable1.AutoSize = true;
            this.myLable1.Font = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myLable1.Location = new System.Drawing.Point(205, 15);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(49, 16);
            this.myLable1.TabIndex = 2;
            this.myLable1.Text = "OUT 1";
            this.myLable1.TextStyle = WinCtls.TextStyle.Normal;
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
            this.Eq.Dock = System.Windows.Forms.DockStyle.Top;
            this.Eq.EqItemSize = new System.Drawing.Size(16, 16);
            this.Eq.EqType = WinCtls.EqualizerList.OprateType.Normal;
            this.Eq.FcPlaces = ((byte)(0));
            this.Eq.FontColor = System.Drawing.SystemColors.ControlText;
            this.Eq.FormStyle = WinCtls.EqualizerList.EqStyle.Normal;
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
            this.Eq.ItemColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(210)))), ((int)(((byte)(216)))));
            this.Eq.ItemDiffColor = false;
            this.Eq.Location = new System.Drawing.Point(0, 0);
            this.Eq.MainCurveColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(100)))), ((int)(((byte)(0)))));
            this.Eq.MaxGain = 16;
            this.Eq.MaxTickGain = 18;
            this.Eq.MinGain = -16;
            this.Eq.MinTickGain = -18;
            this.Eq.Name = "Eq";
            this.Eq.PeqBtnColorList = ((System.Collections.Generic.List<System.Drawing.Color>)(resources.GetObject("Eq.PeqBtnColorList")));
            this.Eq.PeqCount = 0;
            this.Eq.SelectedHlpIndex = 0;
            this.Eq.SelectType = WinCtls.EqualizerList.Select.Single;
            this.Eq.ShowDark = false;
            this.Eq.ShowLockMenu = false;
            this.Eq.ShowNum = 0;
            this.Eq.ShowPhase = false;
            this.Eq.Size = new System.Drawing.Size(1008, 234);
            this.Eq.SteptGain = 3;
            this.Eq.TabIndex = 1;
            this.Eq.TableBottom = 20F;
            this.Eq.TableLeft = 50F;
            this.Eq.TableRight = 15F;
            this.Eq.TableTop = 20F;
            this.Eq.TabStop = false;
            this.Eq.TextFont = new System.Drawing.Font("Arial", 8F);
            this.Eq.TickColor = System.Drawing.Color.White;
            this.Eq.TickStept = 2;
            this.Eq.HlpMoved += new System.EventHandler(this.Eq_HlpMoved);
            this.Eq.HlpMouseUp += new System.EventHandler(this.Eq_HlpMouseUp);
            // 
            // p_Hlp
            // 
            this.p_Hlp.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.p_Hlp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.p_Hlp.Controls.Add(this.myPanel3);
            this.p_Hlp.Controls.Add(this.myPanel4);
            this.p_Hlp.Controls.Add(this.myPanel2);
            this.p_Hlp.Controls.Add(this.myPanel1);
            this.p_Hlp.Controls.Add(this.myLable11);
            this.p_Hlp.Controls.Add(this.myLable10);
            this.p_Hlp.Controls.Add(this.myLable9);
            this.p_Hlp.Controls.Add(this.myLable8);
            this.p_Hlp.Controls.Add(this.myLable7);
            this.p_Hlp.Controls.Add(this.myLable6);
            this.p_Hlp.Controls.Add(this.myLable5);
            this.p_Hlp.Controls.Add(this.myLable17);
            this.p_Hlp.Controls.Add(this.Out3_L);
            this.p_Hlp.Controls.Add(this.Out3);
            this.p_Hlp.Controls.Add(this.myLable4);
            this.p_Hlp.Controls.Add(this.Out3_H);
            this.p_Hlp.Controls.Add(this.Out1_L);
            this.p_Hlp.Controls.Add(this.Out2);
            this.p_Hlp.Controls.Add(this.myLable3);
            this.p_Hlp.Controls.Add(this.Out1_H);
            this.p_Hlp.Controls.Add(this.Out2_L);
            this.p_Hlp.Controls.Add(this.Out1);
            this.p_Hlp.Controls.Add(this.myLable2);
            this.p_Hlp.Controls.Add(this.Out2_H);
            this.p_Hlp.Controls.Add(this.Out0_L);
            this.p_Hlp.Controls.Add(this.Out0);
            this.p_Hlp.Controls.Add(this.myLable1);
            this.p_Hlp.Controls.Add(this.Out0_H);
            this.p_Hlp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.p_Hlp.Location = new System.Drawing.Point(0, 240);
            this.p_Hlp.MouseWheelScroll = true;
            this.p_Hlp.Name = "p_Hlp";
            this.p_Hlp.Padding = new System.Windows.Forms.Padding(0);
            this.p_Hlp.Size = new System.Drawing.Size(1008, 220);
            this.p_Hlp.TabIndex = 10;
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel3.Location = new System.Drawing.Point(549, 145);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(435, 2);
            this.myPanel3.TabIndex = 66;
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.Location = new System.Drawing.Point(549, 36);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(435, 2);
            this.myPanel4.TabIndex = 65;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel2.Location = new System.Drawing.Point(28, 145);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(435, 2);
            this.myPanel2.TabIndex = 64;
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel1.Location = new System.Drawing.Point(28, 36);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(435, 2);
            this.myPanel1.TabIndex = 63;
            // 
            // myLable11
            // 
            this.myLable11.Location = new System.Drawing.Point(547, 181);
            this.myLable11.Name = "myLable11";
            this.myLable11.Size = new System.Drawing.Size(68, 22);
            this.myLable11.TabIndex = 62;
            this.myLable11.Text = "LPF";
            this.myLable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable11.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable10
            // 
            this.myLable10.Location = new System.Drawing.Point(26, 181);
            this.myLable10.Name = "myLable10";
            this.myLable10.Size = new System.Drawing.Size(68, 22);
            this.myLable10.TabIndex = 61;
            this.myLable10.Text = "LPF";
            this.myLable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable10.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable9
            // 
            this.myLable9.Location = new System.Drawing.Point(547, 74);
            this.myLable9.Name = "myLable9";
            this.myLable9.Size = new System.Drawing.Size(68, 22);
            this.myLable9.TabIndex = 60;
            this.myLable9.Text = "LPF";
            this.myLable9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable9.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable8
            // 
            this.myLable8.Location = new System.Drawing.Point(26, 74);
            this.myLable8.Name = "myLable8";
            this.myLable8.Size = new System.Drawing.Size(68, 22);
            this.myLable8.TabIndex = 59;
            this.myLable8.Text = "LPF";
            this.myLable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable8.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable7
            // 
            this.myLable7.Location = new System.Drawing.Point(547, 153);
            this.myLable7.Name = "myLable7";
            this.myLable7.Size = new System.Drawing.Size(68, 22);
            this.myLable7.TabIndex = 58;
            this.myLable7.Text = "HPF";
            this.myLable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable7.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable6
            // 
            this.myLable6.Location = new System.Drawing.Point(26, 153);
            this.myLable6.Name = "myLable6";
            this.myLable6.Size = new System.Drawing.Size(68, 22);
            this.myLable6.TabIndex = 57;
            this.myLable6.Text = "HPF";
            this.myLable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable6.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable5
            // 
            this.myLable5.Location = new System.Drawing.Point(547, 46);
            this.myLable5.Name = "myLable5";
            this.myLable5.Size = new System.Drawing.Size(68, 22);
            this.myLable5.TabIndex = 56;
            this.myLable5.Text = "HPF";
            this.myLable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable5.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // myLable17
            // 
            this.myLable17.Location = new System.Drawing.Point(26, 46);
            this.myLable17.Name = "myLable17";
            this.myLable17.Size = new System.Drawing.Size(68, 22);
            this.myLable17.TabIndex = 55;
            this.myLable17.Text = "HPF";
            this.myLable17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable17.TextStyle = WinCtls.TextStyle.Normal;
            // 
            // Out3_L
            // 
            this.Out3_L.BackColor = System.Drawing.Color.Transparent;
            this.Out3_L.BtnWidth = 70;
            this.Out3_L.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3_L.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3_L.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out3_L.BypassValue = 0;
            this.Out3_L.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out3_L.ChannelId = 0;
            this.Out3_L.ChannelName = "";
            this.Out3_L.ControlIndex = null;
            this.Out3_L.FcValue = 20000F;
            this.Out3_L.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out3_L.Location = new System.Drawing.Point(609, 181);
            this.Out3_L.MaxValue = 20000F;
            this.Out3_L.MinValue = 20F;
            this.Out3_L.ModAddr = 0;
            this.Out3_L.Name = "Out3_L";
            this.Out3_L.Places = 1;
            this.Out3_L.ShowBtnBorder = true;
            this.Out3_L.ShowUpDown = false;
            this.Out3_L.Size = new System.Drawing.Size(351, 25);
            this.Out3_L.SlopeId = 0;
            this.Out3_L.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out3_L.SlopeValue = 0;
            this.Out3_L.SlopeValues = null;
            this.Out3_L.SmallChange = 1F;
            this.Out3_L.TabIndex = 7;
            this.Out3_L.TextColor = System.Drawing.Color.DimGray;
            this.Out3_L.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out3_L.TickFrequency = 5;
            this.Out3_L.TickLargeStep = 1;
            this.Out3_L.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out3_L.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out3_L.Unit = "Hz";
            // 
            // Out3_H
            // 
            this.Out3_H.BackColor = System.Drawing.Color.Transparent;
            this.Out3_H.BtnWidth = 70;
            this.Out3_H.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out3_H.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out3_H.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out3_H.BypassValue = 0;
            this.Out3_H.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out3_H.ChannelId = 0;
            this.Out3_H.ChannelName = "";
            this.Out3_H.ControlIndex = null;
            this.Out3_H.FcValue = 20F;
            this.Out3_H.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out3_H.Location = new System.Drawing.Point(609, 153);
            this.Out3_H.MaxValue = 20000F;
            this.Out3_H.MinValue = 20F;
            this.Out3_H.ModAddr = 0;
            this.Out3_H.Name = "Out3_H";
            this.Out3_H.Places = 1;
            this.Out3_H.ShowBtnBorder = true;
            this.Out3_H.ShowUpDown = false;
            this.Out3_H.Size = new System.Drawing.Size(351, 25);
            this.Out3_H.SlopeId = 0;
            this.Out3_H.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out3_H.SlopeValue = 0;
            this.Out3_H.SlopeValues = null;
            this.Out3_H.SmallChange = 1F;
            this.Out3_H.TabIndex = 6;
            this.Out3_H.TextColor = System.Drawing.Color.DimGray;
            this.Out3_H.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out3_H.TickFrequency = 5;
            this.Out3_H.TickLargeStep = 1;
            this.Out3_H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out3_H.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out3_H.Unit = "Hz";
            // 
            // Out1_L
            // 
            this.Out1_L.BackColor = System.Drawing.Color.Transparent;
            this.Out1_L.BtnWidth = 70;
            this.Out1_L.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1_L.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1_L.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out1_L.BypassValue = 0;
            this.Out1_L.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out1_L.ChannelId = 0;
            this.Out1_L.ChannelName = "";
            this.Out1_L.ControlIndex = null;
            this.Out1_L.FcValue = 20000F;
            this.Out1_L.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out1_L.Location = new System.Drawing.Point(609, 74);
            this.Out1_L.MaxValue = 20000F;
            this.Out1_L.MinValue = 20F;
            this.Out1_L.ModAddr = 0;
            this.Out1_L.Name = "Out1_L";
            this.Out1_L.Places = 1;
            this.Out1_L.ShowBtnBorder = true;
            this.Out1_L.ShowUpDown = false;
            this.Out1_L.Size = new System.Drawing.Size(351, 25);
            this.Out1_L.SlopeId = 0;
            this.Out1_L.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out1_L.SlopeValue = 0;
            this.Out1_L.SlopeValues = null;
            this.Out1_L.SmallChange = 1F;
            this.Out1_L.TabIndex = 5;
            this.Out1_L.TextColor = System.Drawing.Color.DimGray;
            this.Out1_L.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out1_L.TickFrequency = 5;
            this.Out1_L.TickLargeStep = 1;
            this.Out1_L.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out1_L.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out1_L.Unit = "Hz";
            // 
            // Out1_H
            // 
            this.Out1_H.BackColor = System.Drawing.Color.Transparent;
            this.Out1_H.BtnWidth = 70;
            this.Out1_H.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out1_H.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out1_H.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out1_H.BypassValue = 0;
            this.Out1_H.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out1_H.ChannelId = 0;
            this.Out1_H.ChannelName = "";
            this.Out1_H.ControlIndex = null;
            this.Out1_H.FcValue = 20F;
            this.Out1_H.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out1_H.Location = new System.Drawing.Point(609, 46);
            this.Out1_H.MaxValue = 20000F;
            this.Out1_H.MinValue = 20F;
            this.Out1_H.ModAddr = 0;
            this.Out1_H.Name = "Out1_H";
            this.Out1_H.Places = 1;
            this.Out1_H.ShowBtnBorder = true;
            this.Out1_H.ShowUpDown = false;
            this.Out1_H.Size = new System.Drawing.Size(351, 25);
            this.Out1_H.SlopeId = 0;
            this.Out1_H.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out1_H.SlopeValue = 0;
            this.Out1_H.SlopeValues = null;
            this.Out1_H.SmallChange = 1F;
            this.Out1_H.TabIndex = 4;
            this.Out1_H.TextColor = System.Drawing.Color.DimGray;
            this.Out1_H.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out1_H.TickFrequency = 5;
            this.Out1_H.TickLargeStep = 1;
            this.Out1_H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out1_H.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out1_H.Unit = "Hz";
            // 
            // Out2_L
            // 
            this.Out2_L.BackColor = System.Drawing.Color.Transparent;
            this.Out2_L.BtnWidth = 70;
            this.Out2_L.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2_L.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2_L.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out2_L.BypassValue = 0;
            this.Out2_L.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out2_L.ChannelId = 0;
            this.Out2_L.ChannelName = "";
            this.Out2_L.ControlIndex = null;
            this.Out2_L.FcValue = 20000F;
            this.Out2_L.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out2_L.Location = new System.Drawing.Point(89, 181);
            this.Out2_L.MaxValue = 20000F;
            this.Out2_L.MinValue = 20F;
            this.Out2_L.ModAddr = 0;
            this.Out2_L.Name = "Out2_L";
            this.Out2_L.Places = 1;
            this.Out2_L.ShowBtnBorder = true;
            this.Out2_L.ShowUpDown = false;
            this.Out2_L.Size = new System.Drawing.Size(351, 25);
            this.Out2_L.SlopeId = 0;
            this.Out2_L.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out2_L.SlopeValue = 0;
            this.Out2_L.SlopeValues = null;
            this.Out2_L.SmallChange = 1F;
            this.Out2_L.TabIndex = 3;
            this.Out2_L.TextColor = System.Drawing.Color.DimGray;
            this.Out2_L.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out2_L.TickFrequency = 5;
            this.Out2_L.TickLargeStep = 1;
            this.Out2_L.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out2_L.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out2_L.Unit = "Hz";
            // 
            // Out2_H
            // 
            this.Out2_H.BackColor = System.Drawing.Color.Transparent;
            this.Out2_H.BtnWidth = 70;
            this.Out2_H.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out2_H.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out2_H.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out2_H.BypassValue = 0;
            this.Out2_H.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out2_H.ChannelId = 0;
            this.Out2_H.ChannelName = "";
            this.Out2_H.ControlIndex = null;
            this.Out2_H.FcValue = 20F;
            this.Out2_H.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out2_H.Location = new System.Drawing.Point(89, 153);
            this.Out2_H.MaxValue = 20000F;
            this.Out2_H.MinValue = 20F;
            this.Out2_H.ModAddr = 0;
            this.Out2_H.Name = "Out2_H";
            this.Out2_H.Places = 1;
            this.Out2_H.ShowBtnBorder = true;
            this.Out2_H.ShowUpDown = false;
            this.Out2_H.Size = new System.Drawing.Size(351, 25);
            this.Out2_H.SlopeId = 0;
            this.Out2_H.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out2_H.SlopeValue = 0;
            this.Out2_H.SlopeValues = null;
            this.Out2_H.SmallChange = 1F;
            this.Out2_H.TabIndex = 2;
            this.Out2_H.TextColor = System.Drawing.Color.DimGray;
            this.Out2_H.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out2_H.TickFrequency = 5;
            this.Out2_H.TickLargeStep = 1;
            this.Out2_H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out2_H.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out2_H.Unit = "Hz";
            // 
            // Out0_L
            // 
            this.Out0_L.BackColor = System.Drawing.Color.Transparent;
            this.Out0_L.BtnWidth = 70;
            this.Out0_L.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0_L.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0_L.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out0_L.BypassValue = 0;
            this.Out0_L.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out0_L.ChannelId = 0;
            this.Out0_L.ChannelName = "";
            this.Out0_L.ControlIndex = null;
            this.Out0_L.FcValue = 20000F;
            this.Out0_L.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out0_L.Location = new System.Drawing.Point(89, 74);
            this.Out0_L.MaxValue = 20000F;
            this.Out0_L.MinValue = 20F;
            this.Out0_L.ModAddr = 0;
            this.Out0_L.Name = "Out0_L";
            this.Out0_L.Places = 1;
            this.Out0_L.ShowBtnBorder = true;
            this.Out0_L.ShowUpDown = false;
            this.Out0_L.Size = new System.Drawing.Size(351, 25);
            this.Out0_L.SlopeId = 0;
            this.Out0_L.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out0_L.SlopeValue = 0;
            this.Out0_L.SlopeValues = null;
            this.Out0_L.SmallChange = 1F;
            this.Out0_L.TabIndex = 1;
            this.Out0_L.TextColor = System.Drawing.Color.DimGray;
            this.Out0_L.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out0_L.TickFrequency = 5;
            this.Out0_L.TickLargeStep = 1;
            this.Out0_L.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out0_L.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out0_L.Unit = "Hz";
            // 
            // Out0_H
            // 
            this.Out0_H.BackColor = System.Drawing.Color.Transparent;
            this.Out0_H.BtnWidth = 70;
            this.Out0_H.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.Out0_H.ButtonFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Out0_H.ButtonFontColor = System.Drawing.SystemColors.ControlText;
            this.Out0_H.BypassValue = 0;
            this.Out0_H.ChangeValue = MyHighLowTextBar.ChangeType.Fc;
            this.Out0_H.ChannelId = 0;
            this.Out0_H.ChannelName = "";
            this.Out0_H.ControlIndex = null;
            this.Out0_H.FcValue = 20F;
            this.Out0_H.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.Out0_H.Location = new System.Drawing.Point(89, 46);
            this.Out0_H.MaxValue = 20000F;
            this.Out0_H.MinValue = 20F;
            this.Out0_H.ModAddr = 0;
            this.Out0_H.Name = "Out0_H";
            this.Out0_H.Places = 1;
            this.Out0_H.ShowBtnBorder = true;
            this.Out0_H.ShowUpDown = false;
            this.Out0_H.Size = new System.Drawing.Size(351, 25);
            this.Out0_H.SlopeId = 0;
            this.Out0_H.SlopeItems = new string[] {
        "Butter 12dB",
        "Bessel 12dB",
        "Linkwitz 12dB",
        "Butter 24dB",
        "Bessel 24dB",
        "Linkwitz 24dB"};
            this.Out0_H.SlopeValue = 0;
            this.Out0_H.SlopeValues = null;
            this.Out0_H.SmallChange = 1F;
            this.Out0_H.TabIndex = 0;
            this.Out0_H.TextColor = System.Drawing.Color.DimGray;
            this.Out0_H.TextFont = new System.Drawing.Font("Arial", 10.5F, System.Drawing.FontStyle.Bold);
            this.Out0_H.TickFrequency = 5;
            this.Out0_H.TickLargeStep = 1;
            this.Out0_H.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Out0_H.TickType = MyHighLowTextBar.TickMode.Standard;
            this.Out0_H.Unit = "Hz";
            // 
            // tmHlp
            // 
            this.tmHlp.Channel = null;
            this.tmHlp.EqIndex = 0;
            this.tmHlp.HlpfType = null;
            this.tmHlp.Interval = 200D;
            this.tmHlp.SynchronizingObject = this;
            this.tmHlp.Tag = null;
            // 
            // Frm011
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 460);
            this.Controls.Add(this.p_Hlp);
            this.Controls.Add(this.Eq);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm011";
            this.Text = "Frm011";
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Eq)).EndInit();
            this.p_Hlp.ResumeLayout(false);
            this.p_Hlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmHlp)).EndInit();
            this.ResumeLayout(false);

        }

        private WinCtls.EqualizerList Eq;
        private WinCtls.MyLable myLable1;
        private System.Windows.Forms.PictureBox Out0;
        private System.Windows.Forms.PictureBox Out1;
        private WinCtls.MyLable myLable2;
        private System.Windows.Forms.PictureBox Out2;
        private WinCtls.MyLable myLable3;
        private System.Windows.Forms.PictureBox Out3;
        private WinCtls.MyLable myLable4;
        private WinCtls.MyPanel p_Hlp;
        private MyHighLowTextBar Out0_H;
        private MyHighLowTextBar Out3_L;
        private MyHighLowTextBar Out3_H;
        private MyHighLowTextBar Out1_L;
        private MyHighLowTextBar Out1_H;
        private MyHighLowTextBar Out2_L;
        private MyHighLowTextBar Out2_H;
        private MyHighLowTextBar Out0_L;
        private WinCtls.MyLable myLable7;
        private WinCtls.MyLable myLable6;
        private WinCtls.MyLable myLable5;
        private WinCtls.MyLable myLable17;
        private WinCtls.MyLable myLable11;
        private WinCtls.MyLable myLable10;
        private WinCtls.MyLable myLable9;
        private WinCtls.MyLable myLable8;
        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyPanel myPanel3;
        private WinCtls.MyPanel myPanel4;
        private WinCtls.MyPanel myPanel2;
        private WinCtls.MyTimer tmHlp;
    }
}
