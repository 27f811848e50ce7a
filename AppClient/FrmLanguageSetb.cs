namespace AppClient
{
    /// <summary>
    /// Admin editor: the SysLang rows of one text group (frm = "FrmMessBox" or "Control").
    /// </summary>
    public class FrmLanguageSetb : FrmTableEdit
    {
        public FrmLanguageSetb(string frmName) : base("SysLang", "frm='" + frmName + "'", "Language") { }
    }
}
