using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Base of the pages and dialogs: a form without a border. The pages are shown inside
    /// FrmMain this way; a dialog's Designer sets its own border, or a caption band and a
    /// border width that this form keeps free and draws the title in.
    /// </summary>
    public class BaseForm : Form
    {
        private int captionHeight;
        private int borderWidth;

        public BaseForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Height of the caption band at the top, where the title is drawn (0: none)
        /// </summary>
        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; SetFrame(); }
        }

        /// <summary>
        /// Width of the frame kept free on the left, right and bottom
        /// </summary>
        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; SetFrame(); }
        }

        /// <summary>
        /// Place of the control box in the caption band
        /// </summary>
        public Point ControlBoxOffset { get; set; }

        /// <summary>
        /// Whether the user may resize the form
        /// </summary>
        public bool CanResize { get; set; }

        private void SetFrame()
        {
            this.Padding = new Padding(borderWidth, captionHeight, borderWidth, borderWidth);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (captionHeight <= 0) return;
            Rectangle r = new Rectangle(borderWidth + ControlBoxOffset.X, 0, this.Width - 2 * borderWidth, captionHeight);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, r, this.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }
}
