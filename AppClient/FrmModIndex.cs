namespace AppClient
{
    /// <summary>
    /// Admin editor: the ModIndex rows.
    /// </summary>
    public class FrmModIndex : FrmTableEdit
    {
        public FrmModIndex() : base("ModIndex", null, "Module Index") { }
    }
}
