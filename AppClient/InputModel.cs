/*
 * A channel row that holds a caption label, a horizontal line and four buttons (NoiseGate, Gain,
 * PEQ, Delay), one of which can be highlighted as the hot key. A button click sets HotKey to that
 * button's Name, which repaints all four buttons, and then ButtonClick is raised. Hovering shows
 * the button's Tag as a tooltip, and a mouse press is forwarded as this control's MouseClick.
 * Initi does the layout after construction, on every resize and whenever Space or LableWidth
 * changes. GetLableText and SetLableText write and read button captions as "name|text" pairs
 * joined by ';'.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;


namespace AppClient
{
    /// <summary>
    /// 输入模块
    /// </summary>
    public partial class InputModel : UserControl,IText
    {
        private ToolTip _toolTip;
        private string  _inputName;
        /// <summary>
        /// Captions written out for the "Gain" and "Peq" keys by GetLableText; the constructor
        /// fills both keys.
        /// </summary>
        private Dictionary<string, string> _textList = new Dictionary<string, string>();
        /// <summary>
        /// Starts as true and is only stored; nothing in this class reads it besides the getter.
        /// </summary>
        private bool    _mute=true;
        private string  _hotKey = "";
        private int     _space = 10;

        public InputModel()
        {
            InitializeComponent();

            _toolTip = new ToolTip();
            
            // Wires all four buttons; the label and the line are not MyBaseButton and are skipped.
            foreach (Control c in this.Controls)
            {
                if (c is MyBaseButton)
                {
                    c.Click         += new EventHandler(btn_Click);
                    c.MouseEnter    += new EventHandler(btn_MouseEnter);
                    c.MouseLeave    += new EventHandler(btn_MouseLeave);
                    c.MouseDown     += new MouseEventHandler(c_MouseDown);
                }
            }

            // GetLableText indexes these keys directly, so both must exist before it is called.
            _textList.Add("Gain", "Gain");
            _textList.Add("Peq", "PEQ");

            // Lays out immediately so the children are placed before the first resize.
            Initi();
        }

        /// <summary>
        /// 是否静音
        /// </summary>
        [Description("是否静音"), Category("附加属性")]
        public bool Mute
        {
            get { return _mute; }
            set { _mute = value; }
        }

        /// <summary>
        /// 当前处于活动状态的按钮，“”表示无
        /// </summary>
        public String HotKey
        {
            get { return _hotKey; }
            set {
                _hotKey = value;
                foreach (Control c in this.Controls)
                {
                    if (!(c is MyBaseButton)) continue;
                    
                    MyBaseButton btn = c as MyBaseButton;
                    // The Name comparison is exact and case-sensitive. "" or an unknown name
                    // leaves every button in the default color, and with four distinct names at
                    // most one button matches.
                    btn.BaseColor = (btn.Name == _hotKey)
                        ?Color.FromArgb(207, 186, 170)//HotKey背景色
                        :Color.FromArgb(128, 208, 255);//默认背景色
                }
            }
        }

        /// <summary>
        /// 按钮间距
        /// </summary>
        [Description("按钮间距"), Category("附加属性")]
        public int Space
        {
            get { return _space; }
            set { _space = value; Initi(); }
        }

        /// <summary>
        /// 输入通道输入模式文本
        /// </summary>
        [Category("附加属性"), Description("输入标签")]
        public String InText
        {
            get { return lbl_text.Text; }
            set { lbl_text.Text = value; }
        }

        /// <summary>
        /// 表示该控件的输入通道身份标识
        /// </summary>
        [Category("附加属性"), Description("表示该控件的输入通道身份标识")]
        public string InputName
        {
            get { return _inputName; }
            set { _inputName = value; }
        }

        /// <summary>
        /// 输入通道输入模式文本宽度
        /// </summary>
        [Description("输入标签宽度"), Category("附加属性")]
        public int LableWidth
        {
            get { return lbl_text.Width; }
            set { lbl_text.Width = value; Initi(); }
        }

        #region OnEvent 相关操作
        /// <summary>
        /// 按钮事件
        /// </summary>
        [Description("按钮事件"), Category("附加属性")]
        public event EventHandler ButtonClick;

        void btn_Click(object sender, EventArgs e)
        {
            MyBaseButton oriBtn = sender as MyBaseButton;
            // Setting the property repaints the buttons before listeners run; the event sender is
            // this control, not the button.
            this.HotKey = oriBtn.Name;
            if (this.ButtonClick != null)
                ButtonClick(this, e);
        }

        void btn_MouseEnter(object sender, EventArgs e)
        {
            MyBaseButton oriBtn = sender as MyBaseButton;
            // A button whose Tag is null or empty gets no tooltip.
            if (oriBtn.Tag == null || oriBtn.Tag.ToString()=="") return;

            _toolTip.Active = true;
            _toolTip.SetToolTip(oriBtn, oriBtn.Tag.ToString());
        }

        void btn_MouseLeave(object sender, EventArgs e)
        {
            // Deactivating hides the tip; the text stays registered and is set again on the next
            // enter.
            _toolTip.Active = false;
        }

        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // The button's own event arguments are passed through, so X and Y are relative to the
            // button, not to this control.
            this.OnMouseClick(e);
        }

        #endregion

        private void Initi()
        {
            // Setting Height raises SizeChanged and re-enters Initi once; that pass computes the
            // same values, so the size stays unchanged.
            this.Height = lbl_text.Height * 2;

            lbl_text.Left = 0;

            p_Line.Width = this.Width - lbl_text.Width;
            p_Line.Left = lbl_text.Width;
            p_Line.Top = (this.Height - p_Line.Height) / 2;


            // NoiseGate keeps the Left it was given at initialization and anchors the row. Gain,
            // PEQ and Delay follow it left to right, each _space past the previous right edge:
            // NoiseGate.Right 120 with a space of 10 puts Gain at 130.
            NoiseGate.Top = (this.Height - NoiseGate.Height) / 2;
            Gain.Left = NoiseGate.Right + _space;
            Gain.Top = NoiseGate.Top;
            PEQ.Left = Gain.Right + _space;
            PEQ.Top = Gain.Top;
            Delay.Left = PEQ.Right + _space;
            Delay.Top = PEQ.Top;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Initi();
        }

        /// <summary>
        /// 获取文本记录
        /// </summary>
        /// <returns></returns>
        public string GetLableText()
        {
            string strTemp = "";
            //文本
            strTemp += PEQ.Name + "|" + PEQ.Text + ";";
            // With the constructor's values the result is "PEQ|<PEQ caption>;Gain|Gain;Peq|PEQ",
            // so only the first pair reflects a live caption.
            strTemp += "Gain" + "|" + _textList["Gain"] + ";"; 
            strTemp += "Peq" + "|" + _textList["Peq"];
            return strTemp;
        }

        public void SetLableText(string NameAndTexts)
        {
            try
            {
                // Null or empty input changes nothing. Any exception while parsing or assigning is
                // swallowed, and entries applied before it stay in place.
                if (string.IsNullOrEmpty(NameAndTexts)) return;
                string[] entries = NameAndTexts.Split(';');
                foreach (string item in entries)
                {
                    string[] nameAndText = item.Split('|');
                    // Entries without '|' are skipped, and anything after a second '|' is ignored.
                    // Find also searches nested controls and uses the first match; it ignores case,
                    // so a control whose name differs in case (PEQ for "Peq") is skipped.
                    if (nameAndText.Length < 2) continue;
                    Control[] cts = this.Controls.Find(nameAndText[0], true);
                    if (cts.Length == 0) continue;
                    Control ctTemp = cts[0];
                    if (ctTemp == null || ctTemp.Name != nameAndText[0]) continue;
                    // Example with GetLableText output: "PEQ|x" sets PEQ's caption, "Gain|Gain"
                    // sets Gain's caption to "Gain", and "Peq|PEQ" fails the name check.
                    ctTemp.Text = nameAndText[1];
                }
            }
            catch
            { }
        }

        private void SetColor()
        {
            // Gain and PEQ take the shared ControlMess.AppColor; NoiseGate and Delay keep their
            // current colors.
            Color color = ControlMess.AppColor;
            Gain.BaseColor = color;
            PEQ.BaseColor = color;        
        }
    }
}
