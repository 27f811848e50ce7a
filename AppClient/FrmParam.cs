namespace AppClient
{
    /// <summary>
    /// Admin editor: the Param rows (default parameters).
    /// </summary>
    public class FrmParam : FrmTableEdit
    {
        public FrmParam() : base("Param", null, "Default Parameters") { }
    }
}
