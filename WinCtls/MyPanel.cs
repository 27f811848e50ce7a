using System.Drawing;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Panel that draws a border and can be kept from scrolling with the mouse wheel.
    /// </summary>
    public class MyPanel : Panel
    {
        /// <summary>
        /// Border of the panel
        /// </summary>
        public enum BorderMode
        {
            /// <summary>No border</summary>
            None,
            /// <summary>One line along the bottom in BorderColor</summary>
            Single,
            /// <summary>Two pixel frame in BorderColor</summary>
            Frame,
            /// <summary>Etched 3D border</summary>
            Etched,
            /// <summary>One pixel frame in BorderColor</summary>
            All,
            /// <summary>Raised inner 3D border</summary>
            RaisedInner,
            /// <summary>Flat 3D border</summary>
            Flat
        }

        private BorderMode _border3DStyle = BorderMode.None;
        private Color _borderColor = Color.Gray;
        private bool _mouseWheelScroll = true;

        public MyPanel()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Border of the panel
        /// </summary>
        public BorderMode Border3DStyle
        {
            get { return _border3DStyle; }
            set { _border3DStyle = value; Invalidate(); }
        }

        /// <summary>
        /// Colour of the Single, Frame and All borders
        /// </summary>
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>
        /// Whether the mouse wheel scrolls the panel
        /// </summary>
        public bool MouseWheelScroll
        {
            get { return _mouseWheelScroll; }
            set { _mouseWheelScroll = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            switch (_border3DStyle)
            {
                case BorderMode.Single:
                    using (Pen p = new Pen(_borderColor))
                        g.DrawLine(p, 0, r.Bottom - 1, r.Right, r.Bottom - 1);
                    break;
                case BorderMode.All:
                    ControlPaint.DrawBorder(g, r, _borderColor, ButtonBorderStyle.Solid);
                    break;
                case BorderMode.Frame:
                    ControlPaint.DrawBorder(g, r, _borderColor, 2, ButtonBorderStyle.Solid, _borderColor, 2, ButtonBorderStyle.Solid,
                        _borderColor, 2, ButtonBorderStyle.Solid, _borderColor, 2, ButtonBorderStyle.Solid);
                    break;
                case BorderMode.Etched:
                    ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.Etched);
                    break;
                case BorderMode.RaisedInner:
                    ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.RaisedInner);
                    break;
                case BorderMode.Flat:
                    ControlPaint.DrawBorder3D(g, r, System.Windows.Forms.Border3DStyle.Flat);
                    break;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!_mouseWheelScroll) return;
            base.OnMouseWheel(e);
        }
    }
}
