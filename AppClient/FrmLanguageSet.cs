using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Admin editor: the SysLang rows of one form (frm = the form's name).
    /// </summary>
    public class FrmLanguageSet : FrmTableEdit
    {
        public FrmLanguageSet(Form f) : base("SysLang", "frm='" + f.Name + "'", "Form Language") { }
    }
}
