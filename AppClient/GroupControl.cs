using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// One group box (A..E) of Frm001: holds a GroupItem per device of the group, the leader
    /// first. The active box is framed in BorderColor, BorderWith wide.
    /// </summary>
    public class GroupControl : WinCtls.MyPanel
    {
        private bool _actived = false;
        private float _borderWith = 1F;

        /// <summary>
        /// The box of the group being shown
        /// </summary>
        public bool Actived
        {
            get { return _actived; }
            set { _actived = value; Invalidate(); }
        }

        /// <summary>
        /// Width of the frame of the active box
        /// </summary>
        public float BorderWith
        {
            get { return _borderWith; }
            set { _borderWith = value; Invalidate(); }
        }

        /// <summary>
        /// Mode of the leader; members must have the same
        /// </summary>
        public string DevMode { get; set; }

        /// <summary>
        /// Address of the leader
        /// </summary>
        public byte LeaderAddr { get; set; }

        /// <summary>
        /// Guid (row and control name) of the leader; empty when the box is empty
        /// </summary>
        public string LeaderGuid { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            r.Width -= 1;
            r.Height -= 1;
            if (_actived)
            {
                using (Pen p = new Pen(BorderColor, _borderWith))
                    e.Graphics.DrawRectangle(p, r);
            }
            else
            {
                e.Graphics.DrawRectangle(Pens.DimGray, r);
            }
        }
    }
}
