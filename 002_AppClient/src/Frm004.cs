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
            lbl_Title.Left = pnl_Eq.Left = 630;
            f12 = new Frm012();
            f12.TopLevel = false;
            this.Controls.Add(f12);
            f12.SetBounds(0, 0, pnl_Eq.Left, this.ClientSize.Height);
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
