/*
 * A caption label, a thin line and two mode buttons, where one button is shown as selected. Each
 * button's Tag holds its numeric mode (Analog "0", SPDIF "1"). A click sets InputMode from that
 * Tag, which repaints both buttons and records the selected one, and then ButtonClick is raised.
 * SelectColor and NormalColor repaint around the remembered selected button, so that field must
 * point at a child button before either setter runs. OnSizeChanged ignores the requested size and
 * packs the children into one fixed row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 通道工作模式选择
    /// </summary>
    public partial class InputModeSelect : UserControl
    {
        public InputModeSelect()
        {
            InitializeComponent();
            
            // Analog starts as the remembered button so the color setters have a target before any
            // click or InputMode assignment; no colors are applied here.
            _selectedBtn = btn_Analog;

            // Only the two MyBaseButton children get the click handler; the label and the line are
            // skipped.
            foreach (Control item in this.Controls)
            {
                if (!(item is MyBaseButton)) continue;
                MyBaseButton btn = item as MyBaseButton;
                btn.Click += new EventHandler(btn_Click);
            }
        }

        #region Property
        /// <summary>
        /// 文本
        /// </summary>
        public string InputText
        {
            get { return lbl_text.Text; }
            set { lbl_text.Text = value; }
        }

        /// <summary>
        /// 按钮选择显示背景色
        /// </summary>
        public System.Drawing.Color SelectColor
        {
            get { return _selectColor; }
            set { 
                _selectColor = value;
                // Repaints only the remembered button; the other button keeps its current color.
                _selectedBtn.BaseColor = _selectColor;
            }
        }

        /// <summary>
        /// 按钮正常显示背景色
        /// </summary>
        public System.Drawing.Color NormalColor
        {
            get { return _normalColor; }
            set { 
                _normalColor = value;
                foreach (Control item in this.Controls)
                {
                    if (!(item is MyBaseButton)) continue;
                    MyBaseButton btn = item as MyBaseButton;
                    // Comparing by Name keeps the selected button in the select color.
                    if (item.Name == _selectedBtn.Name) continue;
                    btn.BaseColor = _normalColor;
                }
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// mode
        /// </summary>
        public uint InputMode
        {
            get { return _inputMode; }
            set {
                _inputMode = value; 
                //设置Button的显示状态
                foreach (Control item in this.Controls)
                {
                    if (!(item is MyBaseButton)) continue;
                    MyBaseButton btn = item as MyBaseButton;
                    // Every button's Tag must parse as a uint or this throws. A value with no
                    // matching Tag leaves no button highlighted and _selectedBtn unchanged.
                    // Example: 1 paints SPDIF in the select color and Analog in the normal color.
                    if (uint.Parse(btn.Tag.ToString())==_inputMode)
                    {
                        btn.BaseColor = _selectColor;
                        _selectedBtn = btn;
                    }
                    else
                    {
                        btn.BaseColor = _normalColor;
                    }

                }
            }
        }
        #endregion

        #region OnEvent 相关操作
        private MyBaseButton _selectedBtn = null;
        private Color _selectColor = Color.FromArgb(50, 208, 50);
        private Color _normalColor = Color.FromArgb(128, 208, 255);
        private uint _inputMode = 0;

        /// <summary>
        /// 点击模式按钮时触发
        /// </summary>
        [Category("附加属性"), Description("在高低通控点上按下鼠标时触发")]
        public event EventHandler ButtonClick;
        void btn_Click(object sender, EventArgs e)
        {
            MyBaseButton btn = sender as MyBaseButton;
            _selectedBtn = btn;
            // Assigning the property rather than the field repaints the buttons before listeners
            // are told.
            InputMode = uint.Parse(btn.Tag.ToString());

            if (this.ButtonClick != null)
                ButtonClick(this, e);
        }

        #endregion

        int lspace = 20;
        int sspace = 10;
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Width and height are forced, so a size set by the designer or a parent is replaced:
            // 150 + 20 + 10 + 70 + 70 = 320 wide and 22 high. Changing them here raises
            // SizeChanged again, but the second pass computes the same values.
            this.Width = lbl_text.Width + lspace + sspace + btn_Analog.Width + btn_SPDIF.Width;
            this.Height = 22;
            lbl_text.Top = (this.Height - lbl_text.Height) / 2;
            lbl_text.Left = 0;

            // The line spans almost the full width at y = 10. It sits behind the label and
            // buttons, which were added to Controls before it, so it shows only in the gaps.
            p_Line.Width = this.Width-2;
            p_Line.Top = (this.Height - p_Line.Height) / 2;
            p_Line.Left = 2;

            btn_Analog.Top = (this.Height - btn_Analog.Height) / 2;
            // With the designer sizes Analog starts at 150 + 20 = 170 and SPDIF at 240 + 10 = 250.
            btn_Analog.Left = lbl_text.Right + lspace;

            btn_SPDIF.Top = (this.Height - btn_SPDIF.Height) / 2;
            btn_SPDIF.Left = btn_Analog.Right + sspace;
        }


    }
}
