using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Button made of images: one for normal, mouse over, pressed and not enabled, with its text
    /// drawn over the image. With IsEnabled false it shows DisEnableImage and ignores clicks.
    /// </summary>
    public class MyImageButton : PictureBox
    {
        private DialogResult _dialogResult = DialogResult.None;
        private Image _normalImage;
        private Image _hoverImage;
        private Image _downImage;
        private Image _disEnableImage;
        private Color _fontColor = Color.Black;
        private bool _isEnabled = true;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private string _toolTipText;
        private ToolTip _toolTip;
        /// <summary>
        /// The mouse is over the button
        /// </summary>
        protected bool IsMouseOver;
        /// <summary>
        /// The left mouse button is held down on the button
        /// </summary>
        protected bool IsMouseDown;

        public MyImageButton()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Result the button gives its form when clicked
        /// </summary>
        public DialogResult DialogResult
        {
            get { return _dialogResult; }
            set { _dialogResult = value; }
        }

        /// <summary>
        /// Image in the normal state
        /// </summary>
        public Image NormalImage
        {
            get { return _normalImage; }
            set { _normalImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while the mouse is over the button
        /// </summary>
        public Image HoverImage
        {
            get { return _hoverImage; }
            set { _hoverImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while the button is pressed
        /// </summary>
        public Image DownImage
        {
            get { return _downImage; }
            set { _downImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Image while IsEnabled is false
        /// </summary>
        public Image DisEnableImage
        {
            get { return _disEnableImage; }
            set { _disEnableImage = value; RefreshImage(); }
        }

        /// <summary>
        /// Colour of the text
        /// </summary>
        public Color FontColor
        {
            get { return _fontColor; }
            set { _fontColor = value; Invalidate(); }
        }

        /// <summary>
        /// Whether the button takes clicks
        /// </summary>
        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                _isEnabled = value;
                IsMouseDown = false;
                RefreshImage();
            }
        }

        /// <summary>
        /// Place of the text on the button
        /// </summary>
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set { _textAlign = value; Invalidate(); }
        }

        /// <summary>
        /// Tip shown while the mouse rests on the button
        /// </summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                if (_toolTip == null)
                {
                    if (string.IsNullOrEmpty(value)) return;
                    _toolTip = new ToolTip();
                }
                _toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Image for the current state; DisEnableImage, DownImage and HoverImage fall back to
        /// NormalImage when not set.
        /// </summary>
        protected virtual Image StateImage()
        {
            if (!_isEnabled) return _disEnableImage ?? _normalImage;
            if (IsMouseDown && _downImage != null) return _downImage;
            if (IsMouseOver && _hoverImage != null) return _hoverImage;
            return _normalImage;
        }

        /// <summary>
        /// Shows the image of the current state
        /// </summary>
        protected void RefreshImage()
        {
            Image img = StateImage();
            if (Image != img) Image = img;
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            IsMouseOver = true;
            RefreshImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            IsMouseOver = false;
            IsMouseDown = false;
            RefreshImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_isEnabled && e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
                RefreshImage();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            IsMouseDown = false;
            RefreshImage();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// A click counts only with IsEnabled true; it hands DialogResult to the form first.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (!_isEnabled) return;
            if (_dialogResult != DialogResult.None)
            {
                Form f = FindForm();
                if (f != null) f.DialogResult = _dialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (string.IsNullOrEmpty(Text)) return;
            TextRenderer.DrawText(pe.Graphics, Text, Font, ClientRectangle,
                _isEnabled ? _fontColor : SystemColors.GrayText, MyLable.Flags(_textAlign));
        }
    }
}
