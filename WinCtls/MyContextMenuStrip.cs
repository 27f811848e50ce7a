using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Context menu drawn with its own colours: background Back with border Base, items with
    /// ItemHover/ItemPressed (and an ItemBorder), text Fore/HoverFore, the image column
    /// (title) in TitleColor. The *Anamorphosis flags draw those fills as gradients, the
    /// *RadiusStyle flags choose round or square corners.
    /// </summary>
    public class MyContextMenuStrip : ContextMenuStrip
    {
        private Color _arrow = Color.Black;
        private Color _back = Color.White;
        private int _backRadius = 4;
        private Color _base = Color.FromArgb(105, 200, 254);
        private Color _dropDownImageSeparator = Color.FromArgb(197, 197, 197);
        private Color _fore = Color.Black;
        private Color _hoverFore = Color.White;
        private bool _itemAnamorphosis = true;
        private Color _itemBorder = Color.FromArgb(60, 148, 212);
        private bool _itemBorderShow = true;
        private Color _itemHover = Color.FromArgb(60, 148, 212);
        private Color _itemPressed = Color.FromArgb(60, 148, 212);
        private int _itemRadius = 4;
        private RoundStyle _itemRadiusStyle = RoundStyle.None;
        private Color _itemSplitter = Color.FromArgb(60, 148, 212);
        private RoundStyle _radiusStyle = RoundStyle.None;
        private bool _titleAnamorphosis = true;
        private Color _titleColor = Color.FromArgb(209, 228, 236);
        private int _titleRadius = 4;
        private RoundStyle _titleRadiusStyle = RoundStyle.None;
        private Control _source;

        public MyContextMenuStrip()
        {
            this.Renderer = new MenuRenderer(this);
        }

        /// <summary>Colour of the submenu arrows</summary>
        public Color Arrow { get { return _arrow; } set { _arrow = value; Invalidate(); } }
        /// <summary>Background colour of the menu</summary>
        public Color Back { get { return _back; } set { _back = value; Invalidate(); } }
        /// <summary>Corner radius of the menu</summary>
        public int BackRadius { get { return _backRadius; } set { _backRadius = value; Invalidate(); } }
        /// <summary>Border colour of the menu</summary>
        public Color Base { get { return _base; } set { _base = value; Invalidate(); } }
        /// <summary>Colour of the line between the image column and the texts</summary>
        public Color DropDownImageSeparator { get { return _dropDownImageSeparator; } set { _dropDownImageSeparator = value; Invalidate(); } }
        /// <summary>Text colour of the items</summary>
        public Color Fore { get { return _fore; } set { _fore = value; Invalidate(); } }
        /// <summary>Text colour of the item under the mouse</summary>
        public Color HoverFore { get { return _hoverFore; } set { _hoverFore = value; Invalidate(); } }
        /// <summary>Whether the item under the mouse is filled with a gradient</summary>
        public bool ItemAnamorphosis { get { return _itemAnamorphosis; } set { _itemAnamorphosis = value; Invalidate(); } }
        /// <summary>Border colour of the item under the mouse</summary>
        public Color ItemBorder { get { return _itemBorder; } set { _itemBorder = value; Invalidate(); } }
        /// <summary>Whether the item under the mouse gets a border</summary>
        public bool ItemBorderShow { get { return _itemBorderShow; } set { _itemBorderShow = value; Invalidate(); } }
        /// <summary>Fill colour of the item under the mouse</summary>
        public Color ItemHover { get { return _itemHover; } set { _itemHover = value; Invalidate(); } }
        /// <summary>Fill colour of a pressed item</summary>
        public Color ItemPressed { get { return _itemPressed; } set { _itemPressed = value; Invalidate(); } }
        /// <summary>Corner radius of the items</summary>
        public int ItemRadius { get { return _itemRadius; } set { _itemRadius = value; Invalidate(); } }
        /// <summary>Corners of the items</summary>
        public RoundStyle ItemRadiusStyle { get { return _itemRadiusStyle; } set { _itemRadiusStyle = value; Invalidate(); } }
        /// <summary>Colour of the separators</summary>
        public Color ItemSplitter { get { return _itemSplitter; } set { _itemSplitter = value; Invalidate(); } }
        /// <summary>Corners of the menu</summary>
        public RoundStyle RadiusStyle { get { return _radiusStyle; } set { _radiusStyle = value; Invalidate(); } }
        /// <summary>Whether the image column is filled with a gradient</summary>
        public bool TitleAnamorphosis { get { return _titleAnamorphosis; } set { _titleAnamorphosis = value; Invalidate(); } }
        /// <summary>Colour of the image column</summary>
        public Color TitleColor { get { return _titleColor; } set { _titleColor = value; Invalidate(); } }
        /// <summary>Corner radius of the image column</summary>
        public int TitleRadius { get { return _titleRadius; } set { _titleRadius = value; Invalidate(); } }
        /// <summary>Corners of the image column</summary>
        public RoundStyle TitleRadiusStyle { get { return _titleRadiusStyle; } set { _titleRadiusStyle = value; Invalidate(); } }

        /// <summary>The control the menu was last shown on (Mono's ContextMenuStrip.Show does not set SourceControl)</summary>
        public new Control SourceControl { get { return _source ?? base.SourceControl; } }

        /// <summary>Shows the menu at x, y of the control, which becomes the SourceControl</summary>
        public new void Show(Control control, int x, int y)
        {
            _source = control;
            base.Show(control, x, y);
        }

        /// <summary>
        /// Draws the menu with the colours of its MyContextMenuStrip
        /// </summary>
        private class MenuRenderer : ToolStripRenderer
        {
            private MyContextMenuStrip _m;

            public MenuRenderer(MyContextMenuStrip m)
            {
                _m = m;
            }

            private static void Fill(Graphics g, Rectangle r, Color c, int radius, bool gradient)
            {
                if (r.Width <= 0 || r.Height <= 0) return;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath p = DrawHelper.RoundRect(r, radius))
                using (Brush b = gradient
                    ? (Brush)new LinearGradientBrush(r, ControlPaint.Light(c, 0.6f), c, LinearGradientMode.Vertical)
                    : new SolidBrush(c))
                    g.FillPath(b, p);
            }

            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                Rectangle r = new Rectangle(Point.Empty, e.ToolStrip.Size);
                e.Graphics.Clear(_m.Back);
                Fill(e.Graphics, r, _m.Back, DrawHelper.Radius(_m.RadiusStyle, _m.BackRadius), false);
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
                Rectangle r = new Rectangle(0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (GraphicsPath p = DrawHelper.RoundRect(r, DrawHelper.Radius(_m.RadiusStyle, _m.BackRadius)))
                using (Pen pen = new Pen(_m.Base))
                    e.Graphics.DrawPath(pen, p);
            }

            protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
            {
                Rectangle r = e.AffectedBounds;
                r.Inflate(-1, -1);
                Fill(e.Graphics, r, _m.TitleColor, DrawHelper.Radius(_m.TitleRadiusStyle, _m.TitleRadius), _m.TitleAnamorphosis);
                using (Pen pen = new Pen(_m.DropDownImageSeparator))
                    e.Graphics.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
            }

            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                if (!e.Item.Selected && !e.Item.Pressed) return;
                if (!e.Item.Enabled) return;
                Rectangle r = new Rectangle(2, 0, e.Item.Width - 4, e.Item.Height - 1);
                int radius = DrawHelper.Radius(_m.ItemRadiusStyle, _m.ItemRadius);
                Fill(e.Graphics, r, e.Item.Pressed ? _m.ItemPressed : _m.ItemHover, radius, _m.ItemAnamorphosis);
                if (!_m.ItemBorderShow) return;
                using (GraphicsPath p = DrawHelper.RoundRect(r, radius))
                using (Pen pen = new Pen(_m.ItemBorder))
                    e.Graphics.DrawPath(pen, p);
            }

            protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
            {
                if (!e.Item.Enabled) e.TextColor = SystemColors.GrayText;
                else e.TextColor = e.Item.Selected || e.Item.Pressed ? _m.HoverFore : _m.Fore;
                base.OnRenderItemText(e);
            }

            protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
            {
                e.ArrowColor = _m.Arrow;
                base.OnRenderArrow(e);
            }

            protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
            {
                int y = e.Item.Height / 2;
                using (Pen pen = new Pen(_m.ItemSplitter))
                    e.Graphics.DrawLine(pen, e.ToolStrip.Padding.Left + 24, y, e.Item.Width - 2, y);
            }
        }
    }
}
