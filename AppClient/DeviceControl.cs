/*
 * Builds a device tile from an online indicator and a mode label, and keeps the label text in step
 * with the index, mode and group number. The Mode, GNumber and Index setters each rebuild the
 * whole text from all three stored values, so they can be set in any order. Online and Selected
 * both write the indicator's Selected flag, so whichever is set last wins. Clicks on either child
 * are raised as this tile's Click, and presses as its MouseDown, so a parent only needs to hook
 * the tile.
 */
using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Device tile: an online indicator and a label reading "NN.mode(group letter)". Presses on
    /// either child are passed on as this control's own MouseDown.
    /// </summary>
    public class DeviceControl : PictureBox
    {
        /// <summary>
        /// Slot 0 is blank so group 0 means no group. Groups 1..5 get a letter, and any other value
        /// drops the bracket suffix.
        /// </summary>
        private string[] _groupLetters = { "", "A", "B", "C", "D", "E" };
        /// <summary>
        /// Only reaches the label once Mode, GNumber or Index is set; until then the label shows
        /// the designer text "Device 1".
        /// </summary>
        private string _mode = "AFD1";
        private byte _devAddr = 0;
        private byte _gNumber = 0;
        private bool _actived = false;
        private bool _online = false;
        private bool _isLeader = false;
        /// <summary>
        /// Formatted with "00", which pads to at least two digits: 1 shows "01" and 123 shows
        /// "123".
        /// </summary>
        private int _index = 1;

        private SelectButton btn_Online;
        private WinCtls.MyLable lbl_Mode;
        private System.ComponentModel.IContainer components = null;

        public DeviceControl()
        {
            InitializeComponent();

            // Child controls receive their own mouse events, which do not reach the parent, so
            // each child is hooked here.
            this.btn_Online.MouseDown += new MouseEventHandler(Child_MouseDown);
            this.lbl_Mode.MouseDown += new MouseEventHandler(Child_MouseDown);
        }

        public string Mode
        {
            set
            {
                _mode = value;
                // Outside groups 1..5 the label is the index and the mode, without a group letter.
                lbl_Mode.Text = _index.ToString("00") + "." + _mode;
                if (GNumber > 0 && GNumber < _groupLetters.Length)
                {
                    // Index 3, mode "AFD1", group 2 gives "03.AFD1(B)".
                    lbl_Mode.Text = _index.ToString("00") + "." + _mode + "(" + _groupLetters[GNumber] + ")";
                }
            }
            get { return _mode; }
        }

        //-----------  增加“选中状态”属性
        public bool Selected
        {
            // Reads the indicator itself rather than _online, so after Selected is set directly it
            // can differ from Online.
            get { return this.btn_Online.Selected; }
            set { this.btn_Online.Selected = value; }
        }

        public byte DevAddr
        {
            set
            {
                // Only stored; nothing in this control reads it or shows it.
                _devAddr = value;
            }
            get { return _devAddr; }
        }

        public byte GNumber
        {
            set
            {
                _gNumber = value;
                if (_gNumber > 0 && _gNumber < _groupLetters.Length)
                {
                    lbl_Mode.Text = _index.ToString("00") + "." + _mode + "(" + _groupLetters[GNumber] + ")";
                }
                else
                {
                    lbl_Mode.Text = _index.ToString("00") + "." + _mode;
                }
            }
            get { return _gNumber; }
        }

        /// <summary>
        /// GMember and LeaderAddr are only stored and do not affect the display.
        /// </summary>
        public byte GMember { get; set; }

        public byte LeaderAddr { get; set; }

        /// <summary>
        /// Actived and IsLeader both set the label colour, so whichever was set last decides it.
        /// </summary>
        public bool Actived
        {
            set
            {
                _actived = value;
                lbl_Mode.ForeColor = _actived ? System.Drawing.Color.Red : System.Drawing.SystemColors.WindowText;
            }
            get { return _actived; }
        }

        public bool Online
        {
            set
            {
                _online = value;
                // Writes the same flag as the Selected setter, so a later Selected assignment
                // overrides this until Online is set again.
                btn_Online.Selected = _online;
            }
            get { return _online; }
        }

        public bool IsLeader
        {
            set
            {
                _isLeader = value;
                lbl_Mode.ForeColor = _isLeader ? System.Drawing.Color.Red : System.Drawing.SystemColors.WindowText;
            }
            get { return _isLeader; }
        }

        public int Index
        {
            set
            {
                _index = value;
                if (_gNumber > 0 && _gNumber < _groupLetters.Length)
                {
                    lbl_Mode.Text = _index.ToString("00") + "." + _mode + "(" + _groupLetters[GNumber] + ")";
                }
                else
                {
                    lbl_Mode.Text = _index.ToString("00") + "." + _mode;
                }
            }
            get { return _index; }
        }

        private void btn_Online_Click(object sender, EventArgs e)
        {
            // Re-applies the stored online state, so the indicator shows _online after a click and
            // not the click itself.
            btn_Online.Selected = _online;
            // Raises the tile's own Click, so a click on the indicator looks to the parent like a
            // click on the tile.
            this.OnClick(e);
        }

        private void lbl_Mode_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The label starts at the button's right edge, 3 + 15 = 18, which matches its designer
            // location.
            btn_Online.Left = 3;
            // Centres the button vertically: height 22 and button 15 give Top 3.
            btn_Online.Top = (this.Height - btn_Online.Height) / 2;
            lbl_Mode.Left = btn_Online.Right;
            // With the designer label height of 14 in a 22-pixel tile this gives Top 4; AutoSize
            // can change the height as the text changes.
            lbl_Mode.Top = (this.Height - lbl_Mode.Height) / 2;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Adds nothing to the base drawing.
            base.OnPaint(e);
        }

        /// <summary>
        /// Raises this control's MouseDown for presses on a child; the coordinates stay relative to
        /// that child.
        /// </summary>
        private void Child_MouseDown(object sender, MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tile is 85 by 22 with a 15 by 15 indicator whose offline and online images are
        /// chosen by its Selected flag.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Mode = new WinCtls.MyLable();
            this.btn_Online = new SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Online)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Mode
            // 
            this.lbl_Mode.AutoSize = true;
            this.lbl_Mode.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Mode.Location = new System.Drawing.Point(18, 3);
            this.lbl_Mode.Name = "lbl_Mode";
            this.lbl_Mode.Size = new System.Drawing.Size(52, 14);
            this.lbl_Mode.TabIndex = 12;
            this.lbl_Mode.Text = "Device 1";
            this.lbl_Mode.TextStyle = WinCtls.TextStyle.Normal;
            this.lbl_Mode.Click += new System.EventHandler(this.lbl_Mode_Click);
            // 
            // btn_Online
            // 
            this.btn_Online.BackColor = System.Drawing.Color.Transparent;
            this.btn_Online.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Online.DisEnableImage = null;
            this.btn_Online.Enabled = false;
            this.btn_Online.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Online.IsEnabled = true;
            this.btn_Online.Location = new System.Drawing.Point(3, 4);
            this.btn_Online.Name = "btn_Online";
            this.btn_Online.NormalHoverImage = global::AppClient.Properties.Resources.offline;
            this.btn_Online.NormalImage = global::AppClient.Properties.Resources.offline;
            this.btn_Online.Selected = false;
            this.btn_Online.SelectedImage = global::AppClient.Properties.Resources.online;
            this.btn_Online.SelectHoverImage = global::AppClient.Properties.Resources.online;
            this.btn_Online.Size = new System.Drawing.Size(15, 15);
            this.btn_Online.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Online.TabIndex = 11;
            this.btn_Online.TabStop = false;
            this.btn_Online.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Online.ToolTipText = null;
            this.btn_Online.Click += new System.EventHandler(this.btn_Online_Click);
            // 
            // DeviceControl
            // 
            this.Controls.Add(this.lbl_Mode);
            this.Controls.Add(this.btn_Online);
            this.Size = new System.Drawing.Size(85, 22);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Online)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
