using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Label that draws its text plain, bold, with a shadow, with an outline or at the top left.
    /// Shadow and outline are drawn in BorderColor.
    /// </summary>
    public class MyLable : Label
    {
        private Color _borderColor = Color.Gray;
        private TextStyle _textStyle = TextStyle.Normal;

        public MyLable()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Colour of the shadow or the outline
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// How the text is drawn
        /// </summary>
        public TextStyle TextStyle
        {
            get { return _textStyle; }
            set
            {
                _textStyle = value;
                if (AutoSize) Size = GetPreferredSize(Size.Empty);
                Invalidate();
            }
        }

        /// <summary>
        /// Bold title text needs more room than the font gives
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size s = base.GetPreferredSize(proposedSize);
            if (_textStyle != TextStyle.Title) return s;
            using (Font bold = new Font(Font, FontStyle.Bold))
                s.Width = Math.Max(s.Width, TextRenderer.MeasureText(Text, bold).Width + Padding.Horizontal);
            return s;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_textStyle == TextStyle.Normal || _textStyle == TextStyle.Default)
            {
                base.OnPaint(e);
                return;
            }
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Color fore = Enabled ? ForeColor : SystemColors.GrayText;
            TextFormatFlags f = Flags(TextAlign) | TextFormatFlags.WordBreak;
            switch (_textStyle)
            {
                case TextStyle.Title:
                    using (Font bold = new Font(Font, FontStyle.Bold))
                        TextRenderer.DrawText(g, Text, bold, r, fore, f);
                    break;
                case TextStyle.Shadow:
                    r.Width -= 2; r.Height -= 2;
                    TextRenderer.DrawText(g, Text, Font, new Rectangle(r.X + 2, r.Y + 2, r.Width, r.Height), _borderColor, f);
                    TextRenderer.DrawText(g, Text, Font, r, fore, f);
                    break;
                case TextStyle.Outline:
                    r.Inflate(-1, -1);
                    for (int x = -1; x <= 1; x++)
                        for (int y = -1; y <= 1; y++)
                            if (x != 0 || y != 0)
                                TextRenderer.DrawText(g, Text, Font, new Rectangle(r.X + x, r.Y + y, r.Width, r.Height), _borderColor, f);
                    TextRenderer.DrawText(g, Text, Font, r, fore, f);
                    break;
                case TextStyle.LeftTop:
                    TextRenderer.DrawText(g, Text, Font, r, fore, TextFormatFlags.Left | TextFormatFlags.Top | TextFormatFlags.WordBreak);
                    break;
            }
        }

        /// <summary>
        /// Text flags for a ContentAlignment
        /// </summary>
        internal static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f;
            if ((a & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0)
                f = TextFormatFlags.Top;
            else if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                f = TextFormatFlags.Bottom;
            else
                f = TextFormatFlags.VerticalCenter;
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                f |= TextFormatFlags.HorizontalCenter;
            else if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                f |= TextFormatFlags.Right;
            return f;
        }
    }
}
