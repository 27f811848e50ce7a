using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// High-pass or low-pass filter of one output (X-OVER page): the cut-off Fc typed in a box
    /// and kept within MinValue..MaxValue, the slope picked from SlopeItems, and a bypass button.
    /// ValueChanged is raised once for each change the user makes; values set by code raise
    /// nothing.
    /// </summary>
    public class MyHighLowTextBar : PictureBox
    {
        private float _fcValue = 20F;
        private float _minValue = 20F;
        private float _maxValue = 22000F;
        private int _places = 0;
        private byte _bypassValue = 0;
        private byte _slopeId = 255;
        private IList<string> _slopeItems = new List<string>();
        private IList<byte> _slopeValues = new List<byte>();

        private WinCtls.MyLable lbl_Title;
        private SelectButton btn_Bp;
        private TextBox txt_Fc;
        private WinCtls.MyLable lbl_Unit;
        private ComboBox cob_Slope;

        public MyHighLowTextBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Caption, "HPF" or "LPF"
        /// </summary>
        public string IText
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        /// <summary>
        /// Channel key of the output
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// Whether up/down buttons go with the box; this control has none (the pages set false)
        /// </summary>
        public bool ShowUpDown { get; set; }

        /// <summary>
        /// Lowest cut-off in Hz
        /// </summary>
        public float MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        /// <summary>
        /// Highest cut-off in Hz
        /// </summary>
        public float MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        /// <summary>
        /// Decimals shown for the cut-off
        /// </summary>
        public int Places
        {
            get { return _places; }
            set { _places = value; ShowFc(); }
        }

        /// <summary>
        /// Cut-off in Hz; a value outside MinValue..MaxValue is set to the nearest limit.
        /// </summary>
        public float FcValue
        {
            get { return _fcValue; }
            set
            {
                _fcValue = Math.Max(_minValue, Math.Min(_maxValue, value));
                ShowFc();
            }
        }

        /// <summary>
        /// Filter bypass: 1 bypassed
        /// </summary>
        public byte BypassValue
        {
            get { return _bypassValue; }
            set
            {
                _bypassValue = value;
                btn_Bp.Selected = Convert.ToBoolean(_bypassValue);
            }
        }

        /// <summary>
        /// Names of the slopes shown in the list (a list or an array)
        /// </summary>
        public IList<string> SlopeItems
        {
            get { return _slopeItems; }
            set
            {
                _slopeItems = value ?? new string[0];
                cob_Slope.Items.Clear();
                cob_Slope.Items.AddRange(_slopeItems.ToArray());
                SlopeId = _slopeId;
            }
        }

        /// <summary>
        /// Code of each slope, in the order of SlopeItems (a list or an array)
        /// </summary>
        public IList<byte> SlopeValues
        {
            get { return _slopeValues; }
            set
            {
                _slopeValues = value ?? new byte[0];
                SlopeId = _slopeId;
            }
        }

        /// <summary>
        /// Index of the slope in the lists (the device's filter type); 255 or any index past the
        /// list selects none.
        /// </summary>
        public byte SlopeId
        {
            get { return _slopeId; }
            set
            {
                _slopeId = value;
                cob_Slope.SelectedIndex = _slopeId < cob_Slope.Items.Count ? _slopeId : -1;
                if (_slopeId < _slopeValues.Count)
                    SlopeValue = _slopeValues[_slopeId];
            }
        }

        /// <summary>
        /// Code of the selected slope (SlopeValues[SlopeId]), which the curve is drawn with
        /// </summary>
        public int SlopeValue { get; set; }

        /// <summary>
        /// What the control edits
        /// </summary>
        public enum ChangeType
        {
            Fc
        }

        /// <summary>
        /// How a scale is drawn
        /// </summary>
        public enum TickMode
        {
            Standard
        }

        public ChangeType ChangeValue { get; set; }
        public int ChannelId { get; set; }
        public object ControlIndex { get; set; }
        public int ModAddr { get; set; }
        public Color LineColor { get; set; }
        public bool ShowBtnBorder { get; set; }
        public float SmallChange { get; set; }
        public int TickFrequency { get; set; }
        public int TickLargeStep { get; set; }
        public TickStyle TickStyle { get; set; }
        public TickMode TickType { get; set; }

        /// <summary>
        /// Width of the bypass button
        /// </summary>
        public int BtnWidth
        {
            get { return btn_Bp.Width; }
            set { btn_Bp.Width = value; }
        }

        /// <summary>
        /// Colour, font and text colour of the bypass button
        /// </summary>
        public Color ButtonColor
        {
            get { return btn_Bp.BackColor; }
            set { btn_Bp.BackColor = value; }
        }

        public Font ButtonFont
        {
            get { return btn_Bp.Font; }
            set { btn_Bp.Font = value; }
        }

        public Color ButtonFontColor
        {
            get { return btn_Bp.FontColor; }
            set { btn_Bp.FontColor = value; }
        }

        /// <summary>
        /// Colour and font of the cut-off box
        /// </summary>
        public Color TextColor
        {
            get { return txt_Fc.ForeColor; }
            set { txt_Fc.ForeColor = value; }
        }

        public Font TextFont
        {
            get { return txt_Fc.Font; }
            set { txt_Fc.Font = value; }
        }

        /// <summary>
        /// Unit shown after the cut-off
        /// </summary>
        public string Unit
        {
            get { return lbl_Unit.Text; }
            set { lbl_Unit.Text = value; }
        }

        /// <summary>
        /// Raised after the user changed the cut-off, the slope or the bypass.
        /// </summary>
        public event EventHandler ValueChanged;

        private void ShowFc()
        {
            txt_Fc.Text = _fcValue.ToString("F" + _places, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Takes the typed cut-off (Enter or leaving the box); text that is no number is put back.
        /// </summary>
        private void CommitFc()
        {
            float f;
            float old = _fcValue;
            if (float.TryParse(txt_Fc.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out f))
                FcValue = f;
            else
                ShowFc();
            if (_fcValue != old && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void txt_Fc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                CommitFc();
        }

        private void txt_Fc_Validated(object sender, EventArgs e)
        {
            CommitFc();
        }

        /// <summary>
        /// Selections made by SlopeId already match _slopeId, so only the user's raise the event.
        /// </summary>
        private void cob_Slope_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cob_Slope.SelectedIndex;
            if (i < 0 || i == _slopeId) return;
            SlopeId = (byte)i;
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        private void btn_Bp_Click(object sender, EventArgs e)
        {
            _bypassValue = Convert.ToByte(btn_Bp.Selected);
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        /// <summary>
        /// A control too low for its three rows shows its parts in one: title, bypass, cut-off,
        /// unit and slope.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (cob_Slope == null || Height >= 91) return;
            lbl_Title.Visible = lbl_Title.Text != "";
            int x = lbl_Title.Visible ? lbl_Title.Right : 0;
            foreach (Control c in new Control[] { btn_Bp, txt_Fc, lbl_Unit, cob_Slope })
            {
                c.Location = new Point(x + 3, (Height - c.Height) / 2);
                x = c.Right;
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Title = new WinCtls.MyLable();
            this.btn_Bp = new SelectButton();
            this.txt_Fc = new TextBox();
            this.lbl_Unit = new WinCtls.MyLable();
            this.cob_Slope = new ComboBox();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new Font("Calibri", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.ForeColor = Color.White;
            this.lbl_Title.Location = new Point(3, 3);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(60, 22);
            this.lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_Bp
            // 
            this.btn_Bp.Font = new Font("Calibri", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Bp.FontColor = Color.White;
            this.btn_Bp.Location = new Point(90, 3);
            this.btn_Bp.Name = "btn_Bp";
            this.btn_Bp.Size = new Size(70, 22);
            this.btn_Bp.Text = "BYPASS";
            this.btn_Bp.Click += new EventHandler(this.btn_Bp_Click);
            // 
            // txt_Fc
            // 
            this.txt_Fc.Location = new Point(3, 31);
            this.txt_Fc.Name = "txt_Fc";
            this.txt_Fc.Size = new Size(120, 22);
            this.txt_Fc.KeyDown += new KeyEventHandler(this.txt_Fc_KeyDown);
            this.txt_Fc.Validated += new EventHandler(this.txt_Fc_Validated);
            // 
            // lbl_Unit
            // 
            this.lbl_Unit.ForeColor = Color.White;
            this.lbl_Unit.Location = new Point(126, 31);
            this.lbl_Unit.Name = "lbl_Unit";
            this.lbl_Unit.Size = new Size(34, 22);
            this.lbl_Unit.Text = "Hz";
            this.lbl_Unit.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cob_Slope
            // 
            this.cob_Slope.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cob_Slope.Location = new Point(3, 61);
            this.cob_Slope.Name = "cob_Slope";
            this.cob_Slope.Size = new Size(120, 22);
            this.cob_Slope.SelectedIndexChanged += new EventHandler(this.cob_Slope_SelectedIndexChanged);
            // 
            // MyHighLowTextBar
            // 
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_Bp);
            this.Controls.Add(this.txt_Fc);
            this.Controls.Add(this.lbl_Unit);
            this.Controls.Add(this.cob_Slope);
            this.Size = new Size(164, 91);
            this.ResumeLayout(false);
            ShowFc();
        }
    }
}
