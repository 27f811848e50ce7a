/*
 * Shows one equalizer band as a row of child inputs (a bypass toggle, filter type, frequency, Q
 * and gain) and exposes their values as properties. Child change events go through private
 * handlers that record which field changed in ChangeValue, raise that field's own event and then
 * ValueChanged. Choosing a type switches the Q and gain inputs between enabled and disabled, or,
 * with SLVStep.Tow, swaps the Q box for a fixed Q list. The width properties resize the children
 * before Inlit lays them out left to right. Focus, key press and click events from every child are
 * re-raised as if they came from this control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    public partial class EqControl : PictureBox, WinCtls.IText
    {
        #region 公共组件
        /// <summary>
        /// Identifies which field changed last, so a ValueChanged subscriber can read ChangeValue
        /// to tell a type, frequency, Q, gain or bypass change apart.
        /// </summary>
        public enum ValueType
        {
            Type=0,
            Freq = 1,
            Q=2,
            Gain=3,
            ByPass=4
        }
        /// <summary>
        /// Holds translatable strings that belong to no child control; GetLableText reads each
        /// entry and SetLableText replaces it by key.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();
        #endregion
        #region 自定义属性
        private EqControl.SLVStep _hLSLVStep = EqControl.SLVStep.One;
        /// <summary>
        /// Decides how shelf types (LSLV, HSLV) treat Q: One disables the free Q box, and Tow hides
        /// it and shows cob_SlvQ, which offers only the designer's list "0.71" and "1.00".
        /// </summary>
        public enum SLVStep
        {
            One=1,
            Tow=2
        }

        /// <summary>
        /// Text is the band label that OnPaint draws in the left strip txtwidth pixels wide.
        /// </summary>
        [Browsable(true), Category("附加属性"), Description("文本"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            set
            {
                base.Text = value;
            }
            get
            {
                return base.Text;
            }
        }
        [Category("附加属性"), Description("高低架级别")]
        public EqControl.SLVStep HLSLVStep
        {
            // Setting this does not re-apply the Q layout; the new mode takes effect the next time
            // the type changes.
            set
            {
                _hLSLVStep = value;
            }
            get
            {
                return _hLSLVStep;
            }
        }
        [Category("附加属性"), Description("频段值")]
        public float FreqValue
        {
            get
            {
                return txt_Freq.Value;
            }
            set
            {
                txt_Freq.Value = value;
            }
        }
        [Category("附加属性"), Description("频段值")]
        public string[] TypeItems
        {
            get
            {
                return cob_Type.Items;
            }
            set
            {
                cob_Type.Items = value;
            }
        }
        private byte _typeValue = 0;
        [Category("附加属性"), Description("类型")]
        public byte TypeValue
        {
            get
            {
                return _typeValue;
            }
            // The value must be a valid index into TypeItems, or the Items lookup below throws.
            // Unlike cob_Type_MyTextChanged, this path only toggles visibility and enabling; it
            // does not reset Q to 0.71 or gain to 0, and it raises no events.
            set
            {
                // _typeValue is stored before Text is set, so if the Text change reaches
                // cob_Type_MyTextChanged, that handler sees an unchanged index and returns without
                // raising events.
                _typeValue = value;
                cob_Type.Text = cob_Type.Items[_typeValue];
                if (cob_Type.Text == "HSLV" || cob_Type.Text == "LSLV")
                {
                    if (_hLSLVStep == EqControl.SLVStep.Tow)
                    {
                        txt_Q.Visible = false;
                        cob_SlvQ.Visible = true;
                    }
                    else
                    {
                        // In One mode Q stays visible but cannot be edited for shelf types.
                        txt_Q.Enabled = false; ;
                    }
                    txt_Gain.Enabled = true;
                }
                else if (cob_Type.Text == "ALLPASS-1" ||
                    cob_Type.Text == "ALLPASS-2")
                {
                    // All-pass types have no gain, so the gain box is disabled while Q stays
                    // usable.
                    txt_Gain.Enabled = false;
                    if (_hLSLVStep == EqControl.SLVStep.Tow)
                    {
                        txt_Q.Visible = true;
                        cob_SlvQ.Visible = false;
                    }
                    else
                    {
                        txt_Q.Enabled = true;
                    }
                    
                }
                else
                {
                    if (_hLSLVStep == EqControl.SLVStep.Tow)
                    {
                        txt_Q.Visible = true;
                        cob_SlvQ.Visible = false;
                    }
                    else
                    {
                        txt_Q.Enabled = true;
                    }
                    txt_Gain.Enabled = true ;
                }
            }
        }
        [Category("附加属性"), Description("Q值")]
        public float QValue
        {
            get
            {
                return txt_Q.Value;
            }
            // Keeps cob_SlvQ in step when the value matches one of its entries. For example, 1
            // formats as "1.00", which is listed, so the combo shows it; 2.5 formats as "2.50",
            // which is not listed, so the combo keeps its previous text.
            set
            {
                txt_Q.Value = value;
                if (Array.IndexOf(cob_SlvQ.Items, txt_Q.Value.ToString("0.00")) > -1)
                {
                    cob_SlvQ.Text = txt_Q.Value.ToString("0.00");
                }
            }
        }
       
        public float MaxGain
        {
            get
            {
                return txt_Gain.MaxValue;
            }set
            {
                txt_Gain.MaxValue = value;
            }
        }
        public float MinGain
        {
            get
            {
                return txt_Gain.MinValue;
            }
            set
            {
                txt_Gain.MinValue = value;
            }
        }
        [Category("附加属性"), Description("增益值")]
        public float GainValue
        {
            get
            {
                return txt_Gain.Value;
            }
            set
            {
                txt_Gain.Value = value;
            }
        }
        private int _eqIndex=0;
        [Category("附加属性"), Description("表示该控件的身份标识")]
        public int EqIndex
        {
            get
            {
                return _eqIndex; 
            }
            set
            {
                _eqIndex = value;
            }
        }
        /// <summary>
        /// Set by every change handler and by txt_KeyPress before events are raised; it is not
        /// reset afterwards.
        /// </summary>
        private EqControl.ValueType _changeValue = EqControl.ValueType.Type;
        [Category("附加属性"), Description("指示最后一次改变的是哪个值"),DefaultValue(EqControl.ValueType.Type)]
        public EqControl.ValueType ChangeValue
        {
            get { return _changeValue; }
            set { _changeValue = value; }
        }
        [Category("附加属性"), Description("值输入框是否可用"), DefaultValue(true)]
        public bool QEnable
        {
            get
            {
                return txt_Q.Enabled;
            }
            set
            {
                txt_Q.Enabled = value;
            }
        }
        
        [Description("指示频段输入框的宽度"), Category("附加属性"), DefaultValue(0.8f)]
        public int TBoxWidth
        {
            get { return _tBoxWidth; }
            // Sets the type and frequency widths from the value, and the Q and gain widths from
            // value times Coefficient, then re-lays out the row. With 75 and 0.8: type 75,
            // frequency 71, Q and gain (int)60, and the cob_SlvQ list 59.
            set
            {
                _tBoxWidth = value;
                cob_Type.Width = _tBoxWidth;
                cob_Type.ItemWidth = cob_Type.Width;
                txt_Freq.Width = _tBoxWidth-4;
                txt_Gain.Width = (int)(_tBoxWidth * _coefficient);
                txt_Q.Width = (int)(_tBoxWidth * _coefficient);
                cob_SlvQ.Width = txt_Q.Width;
                cob_SlvQ.ItemWidth = cob_SlvQ.Width-1;
                this.Inlit();
            }
        }
        private int _tBoxWidth = 75;
        private float _coefficient = 0.8f;
        [Description("指示其他输入框宽度与频段输入框宽度的比例"), Category("附加属性"), DefaultValue(0.8f)]
        public float Coefficient
        {
            get { return _coefficient; }
            // Zero or negative ratios are ignored so the Q and gain boxes never get a non-positive
            // width; otherwise widths are recomputed exactly as in TBoxWidth.
            set {
                if (value <= 0)
                    return;
                _coefficient = value;
                cob_Type.Width = _tBoxWidth;
                cob_Type.ItemWidth = cob_Type.Width-1;
                txt_Freq.Width = _tBoxWidth-4;
                txt_Gain.Width = (int)(_tBoxWidth * _coefficient);
                txt_Q.Width = (int)(_tBoxWidth * _coefficient);
                cob_SlvQ.Width = txt_Q.Width;
                cob_SlvQ.ItemWidth = cob_SlvQ.Width-1;
                this.Inlit();
            }
        }

        private byte _byPassValue = 0;
        [Description("指示当前是否旁通模式"),Category("附加属性"),DefaultValue(false)]
        public byte ByPassValue
        {
            get { return _byPassValue; }
            // Any nonzero value shows the button as selected, because Convert.ToBoolean maps
            // nonzero to true.
            set {
                _byPassValue = value;
                btn_Bypass.Selected = Convert.ToBoolean(_byPassValue);
            }
        }
        /// <summary>
        /// Width of the left strip that holds the painted label; the bypass button is placed at
        /// this x offset.
        /// </summary>
        private int txtwidth = 40;
        /// <summary>
        /// Chains the children left to right, each placed after the previous one's Right edge, then
        /// sizes this control to fit them. With a 13-pixel button and the widths from TBoxWidth 75:
        /// button at x 40 (Right 53), type at 73 (Right 148), frequency at 151 (Right 222), Q at
        /// 225 (Right 285), gain at 288 (Right 348), so Width becomes 349. Setting Width and Height
        /// here can re-enter through OnSizeChanged, but the nested pass computes the same size.
        /// </summary>
        private void Inlit()
        {
            this.Height = txt_Freq.Height;
            btn_Bypass.Location = new Point(txtwidth, (Height - btn_Bypass.Height) / 2);
            cob_Type.Location = new Point(btn_Bypass.Right + 20, 0);
            txt_Freq.Location = new Point(cob_Type.Right + 3, 0);
            txt_Q.Location = new Point(txt_Freq.Right + 3, 0); ;
            // cob_SlvQ shares Q's slot because only one of the two is visible in Tow mode.
            cob_SlvQ.Location = txt_Q.Location;
            txt_Gain.Location = new Point(txt_Q.Right + 3, 0);
            Width = txt_Gain.Right + 1;
        }
        private bool _showUpDown = true;
        [Category("附加属性"), Description("指示是否显示UpDown按钮"), DefaultValue(true)]
        public bool ShowUpDown
        {
            get { return _showUpDown; }
            set
            {
                _showUpDown = value;
                txt_Freq.ShowUpDown = _showUpDown;
                txt_Q.ShowUpDown = _showUpDown;
                txt_Gain.ShowUpDown = _showUpDown;
            }
        }
        private bool _activity = false;
        [Category("附加属性"), Description("指示控件是否当前的活动控件"), DefaultValue(false)]
        public bool Activity
        {
            get { return _activity; }
            // Colors only children that are MyUpDownText or MyBaseButton: green while active, the
            // normal window text color otherwise.
            set { 
                _activity = value;
                MyUpDownText mb;
                MyBaseButton mbc;
                foreach (Control c in this.Controls)
                {
                    if (c is MyUpDownText)
                    {
                        mb = c as MyUpDownText;
                        mb.ForeColor = _activity? Color.Green: SystemColors.WindowText;
                    }else if (c is MyBaseButton)
                    {
                        mbc = c as MyBaseButton;
                        mbc.ForeColor = _activity ? Color.Green : SystemColors.WindowText;
                    }
                }
            }
        }
        [Category("附加属性"), Description("增益步进值")]
        public float GainIncrement
        {
            get { return txt_Gain.Increment; }
            set { txt_Gain.Increment = value; }
        }
        [Category("附加属性"), Description("Q值步进值")]
        public float QIncrement
        {
            get { return txt_Q.Increment; }
            set { txt_Q.Increment = value; }
        }
        #endregion
        #region 事件
        [Category("附加属性"), Description("控件的任何一个值改变时触发")]
        public event EventHandler ValueChanged;

        [Category("附加属性"), Description("类型文本改变时触发")]
        public event EventHandler TypeValueChanged;

        /// <summary>
        /// Runs when the type text changes from the UI or from code. It maps the text back to an
        /// index and returns early if the index equals _typeValue, which keeps programmatic sets
        /// such as the constructor's initial "PEQ" from raising events.
        /// </summary>
        void cob_Type_MyTextChanged(object sender, EventArgs e)
        {
            int typeIndex = Array.IndexOf(cob_Type.Items, cob_Type.Text);
            #region
            if (typeIndex == _typeValue) return;
            _typeValue = (byte)typeIndex;
            if (cob_Type.Text == "HSLV" || cob_Type.Text == "LSLV")
            {
                if (_hLSLVStep == EqControl.SLVStep.Tow)
                {
                    txt_Q.Visible = false;
                    // Shelf types start at Q 0.71, so the previous band's Q is discarded when
                    // switching to a shelf.
                    txt_Q.Value = 0.71f;
                    cob_SlvQ.Visible = true;
                    cob_SlvQ.Text = "0.71";
                }
                else
                {
                    txt_Q.Enabled = false; ;
                    txt_Q.Value = 0.71f;
                }
                txt_Gain.Enabled = true;
            }
            else if (cob_Type.Text == "ALLPASS-1" ||
                cob_Type.Text == "ALLPASS-2")
            {
                // Gain is forced to 0 before the box is disabled, so an all-pass band keeps no
                // leftover gain.
                txt_Gain.Value = 0;
                txt_Gain.Enabled = false;
                if (_hLSLVStep == EqControl.SLVStep.Tow)
                {
                    txt_Q.Visible = true;
                    cob_SlvQ.Visible = false;
                }
                else
                {
                    txt_Q.Enabled = true;
                }
            }
            else
            {
                if (_hLSLVStep == EqControl.SLVStep.Tow)
                {
                    txt_Q.Visible = true;
                    cob_SlvQ.Visible = false;
                }
                else
                {
                    txt_Q.Enabled = true;
                }
                txt_Gain.Enabled = true;
            }
            #endregion
            // The field is recorded before either event fires, so handlers of TypeValueChanged and
            // ValueChanged both read Type.
            _changeValue = EqControl.ValueType.Type;
            TypeValueChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }
        /// <summary>
        /// The combo text is parsed with the invariant culture to match its "0.71" style entries.
        /// The equality check returns when txt_Q already holds the value, as happens when the
        /// QValue setter syncs the combo, so no duplicate Q event fires. A real choice is reported
        /// through EqValueChanged, the same event as free Q edits.
        /// </summary>
        private void cob_SlvQ_MyTextChanged(object sender, EventArgs e)
        {
            float q = txt_Q.Value;
            if (float.Parse(cob_SlvQ.Text, System.Globalization.CultureInfo.InvariantCulture) == q) return;
            txt_Q.Value = float.Parse(cob_SlvQ.Text, System.Globalization.CultureInfo.InvariantCulture);
            _changeValue = EqControl.ValueType.Q;
            EqValueChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        [Category("附加属性"), Description("频段值改变时触发")]
        public event EventHandler FreqValueChanged;

        private void txt_Freq_ValueChanged(object sender, EventArgs e)
        {
            _changeValue = EqControl.ValueType.Freq;
            FreqValueChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        [Category("附加属性"), Description("Q值改变时触发")]
        public event EventHandler EqValueChanged;

        private void txt_Q_ValueChanged(object sender, EventArgs e)
        {
            _changeValue = EqControl.ValueType.Q;
            EqValueChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        [Category("附加属性"), Description("增益值改变时触发")]
        public event EventHandler GainValueChanged;

        private void txt_Gain_ValueChanged(object sender, EventArgs e)
        {
            _changeValue = EqControl.ValueType.Gain;
            GainValueChanged?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        [Category("附加属性"), Description("旁通按钮按下时触发")]
        public event EventHandler ByPassButtonClick;

        /// <summary>
        /// Toggles between 0 and 1; any value other than 1 becomes 1. It goes through ByPassValue
        /// so the button image follows the value.
        /// </summary>
        void btn_ByPass_Click(object sender, EventArgs e)
        {
            if (ByPassValue == 1)
            {
                ByPassValue = 0;
            }
            else
            {
                ByPassValue = 1;
            }
            _changeValue = ValueType.ByPass;
            ByPassButtonClick?.Invoke(this, e);
            ValueChanged?.Invoke(this, e);
        }

        #endregion
        #region 函数
        /// <summary>
        /// InitializeComponent must run first because everything below uses the designer-created
        /// children. The lines after it override some designer settings: frequency with no
        /// decimals, Q with no unit, gain with one decimal.
        /// </summary>
        public EqControl()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            _textList.Add("qText", "是否确定把类型设为");
            tp = new ToolTip();
            txt_Freq.Places = 0;
            txt_Freq.MaxValue = 22000;
            txt_Freq.MinValue = 20;
            txt_Freq.Unit = "Hz";
            txt_Q.Unit = "";
            txt_Gain.Places = 1;
            cob_Type.MyTextChanged += new EventHandler(cob_Type_MyTextChanged);
            cob_SlvQ.MyTextChanged += new EventHandler(cob_SlvQ_MyTextChanged);
            txt_Freq.ValueChanged += new EventHandler(txt_Freq_ValueChanged);
            txt_Q.ValueChanged += new EventHandler(txt_Q_ValueChanged);
            txt_Gain.ValueChanged += new EventHandler(txt_Gain_ValueChanged);
            btn_Bypass.Click += new EventHandler(btn_ByPass_Click);
            // Hooks focus, key press and click on every child so they can be re-raised by this
            // control; only MyUpDownText children get the tooltip hover handlers.
            foreach (Control c in this.Controls)
            {
                if (c is MyUpDownText)
                {
                    MyUpDownText t = (MyUpDownText)c;
                    t.MouseLeave += new EventHandler(txt_MouseLeave);
                    t.MouseEnter += new EventHandler(txt_MouseEnter);
                }
                c.GotFocus += new EventHandler(txt_GotFocus);
                c.LostFocus += new EventHandler(txt_LostFocus);
                c.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                c.Click += new EventHandler(c_Click);
            }
            // The handlers are already attached here, but index 0 equals the initial _typeValue of
            // 0, so selecting the first type raises no events.
            cob_Type.Text = cob_Type.Items[0];
            cob_Type.ItemWidth = cob_Type.Width - 1;
            cob_SlvQ.Text = cob_SlvQ.Items[0];
        }
        /// <summary>
        /// Builds the same "name|text;" format that SetLableText reads, so the output can be edited
        /// and passed back in.
        /// </summary>
        public string GetLableText()
        {
            string s = "";
            s += btn_Bypass.Name + "|" + btn_Bypass.Text + ";";
            s += "qText" + "|" + _textList["qText"];
            return s;
        }

        /// <summary>
        /// 设置标签文本
        /// </summary>
        /// <param name="NameAndTexts">"控件名称|控件文本;"</param>
        public void SetLableText(string NameAndTexts)
        {
            try
            {
                #region
                string[] list;
                // Null or empty input leaves every text unchanged.
                if (NameAndTexts == null || NameAndTexts == "") return;
                list = NameAndTexts.Split(';');
                string[] item;
                MyBaseButton lable;
                Control[] controls;
                foreach (string s in list)
                {
                    // Entries with fewer than two fields are skipped, and fields after the second
                    // are ignored. A name found in _textList updates that string; any other name
                    // is searched among all descendants, and only a MyBaseButton match gets its
                    // Text set.
                    item = s.Split('|');
                    if (item.Length < 2) continue;
                    if (_textList.ContainsKey(item[0]))
                    {
                        _textList[item[0]] = item[1];
                    }
                    else
                    {
                        controls = this.Controls.Find(item[0], true);
                        if (controls.Length == 0) continue;
                        lable = controls[0] as MyBaseButton;
                        if (lable == null) continue;
                        lable.Text = item[1];
                    }
                }
                #endregion
            }
            catch
            {
            }
        }
        /// <summary>
        /// Any resize re-runs Inlit, so the control's size always snaps back to what its children
        /// need.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Inlit();
        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Font f = new Font("Arial", 10.5F, FontStyle.Bold))
            using (StringFormat sf = new StringFormat(StringFormatFlags.FitBlackBox))
            using (SolidBrush b = new SolidBrush(this.ForeColor))
            {
                // The label is centered vertically using its measured height, inside a rectangle
                // txtwidth wide at the left edge.
                SizeF SZ = g.MeasureString(this.Text, f);
                float Fheight = SZ.Height;
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                g.DrawString(this.Text, f, b, new RectangleF(1, (Height - Fheight) / 2f, txtwidth, Fheight), sf);
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            base.OnPaint(e);
        }
        #endregion
        #region 鼠标事件处理
        /// <summary>
        /// Records which input is being edited before its value event arrives. Names not listed,
        /// such as cob_SlvQ and btn_Bypass, leave ChangeValue as it was. The flag tells OnKeyPress
        /// that the press came from a child.
        /// </summary>
        void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control input = sender as Control;
            switch (input.Name)
            {
                case "txt_Freq":
                    _changeValue = EqControl.ValueType.Freq;
                    break;
                case "txt_Q":
                    _changeValue = EqControl.ValueType.Q;
                    break;
                case "txt_Gain":
                    _changeValue = EqControl.ValueType.Gain;
                    break;
                case "cob_Type":
                    _changeValue = EqControl.ValueType.Type;
                    break;
            }
            _isKeyPress = true;
            this.OnKeyPress(e);
        }
        void txt_MouseEnter(object sender, EventArgs e)
        {
            MyUpDownText box = sender as MyUpDownText;
            tp.Active = true;
            // The tooltip is the control name without its prefix, for example "Freq", "Q" or
            // "Gain".
            tp.SetToolTip(box, box.Name.Replace("txt_", ""));
        }
        void txt_MouseLeave(object sender, EventArgs e)
        {
            tp.Active = false;
        }
        #endregion
        #region 一系列事件处理
        private ToolTip tp = null;
        /// <summary>
        /// _focus, _lostfocus and _isKeyPress mark that the next base event call comes from a
        /// child, so the overrides below pass on only child-originated events.
        /// </summary>
        bool _focus = false;
        bool _lostfocus = false;
        bool _isKeyPress = false;
        void txt_GotFocus(object sender, EventArgs e)
        {
            _focus = true;
            this.OnGotFocus(e);
        }
        /// <summary>
        /// Focus events that this control raises on its own are dropped; only calls after
        /// txt_GotFocus set the flag reach base, and the flag is then cleared for the next one.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if (_focus == false) return;
            base.OnGotFocus(e);
            _focus = false;
        }
        void txt_LostFocus(object sender, EventArgs e)
        {
            _lostfocus = true;
            this.OnLostFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (_lostfocus == false) return;
            base.OnLostFocus(e);
            _lostfocus = false;
        }
        /// <summary>
        /// Key presses sent directly to this control are dropped unless txt_KeyPress set the flag
        /// first.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_isKeyPress == false) return;
            base.OnKeyPress(e);
            _isKeyPress = false;
        }
        #endregion
        #region 点击转发
        /// <summary>
        /// A click on any child is re-raised as this control's Click, so callers can treat the
        /// whole row as one clickable item.
        /// </summary>
        private void c_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
        #endregion
    }
}
