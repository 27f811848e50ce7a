using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Base of the pages and dialogs: a form without a border. The pages are shown inside
    /// FrmMain this way; a dialog's Designer sets its own border.
    /// </summary>
    public class BaseForm : Form
    {
        public BaseForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
        }
    }
}
