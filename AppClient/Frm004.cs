namespace AppClient
{
    /// <summary>
    /// INPUT page: the noise gate of both inputs (Frm012, the shown input is the active strip)
    /// and, as on Frm006, one EqControl row per PEQ band of the shown input.
    /// </summary>
    public class Frm004 : Frm006
    {
        Frm012 f12;

        public Frm004()
        {
            Chn = "In0";
            f12 = new Frm012();
            f12.TopLevel = false;
            this.Controls.Add(f12);
            // Frm012 has scaled to the font by now. From its strips' bounds: IN A one strip width
            // from the page's left edge, the PEQ bands one strip width right of IN B.
            System.Windows.Forms.Control a = f12.Controls["In0"], b = f12.Controls["In1"];
            f12.SetBounds(a.Width - a.Left, 0, b.Right + a.Width, this.ClientSize.Height);
            lbl_Title.Left = pnl_Eq.Left = f12.Right;
            f12.Show();
        }

        /// <summary>
        /// Shows the noise gates with the shown input active and the PEQ bands of that input.
        /// </summary>
        public override void RefreshForm()
        {
            base.RefreshForm();
            if (DevRow == null) return;
            f12.DevRow = DevRow;
            f12.HotChn = Chn;
            f12.RefreshForm();
        }
    }
}
