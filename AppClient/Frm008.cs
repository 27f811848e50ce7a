using System;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Asks before Device Mode management (Frm007) opens: OK gives DialogResult.OK, Cancel or
    /// closing the window anything else.
    /// </summary>
    public partial class Frm008 : Form
    {
        public Frm008()
        {
            InitializeComponent();
        }

        private void Frm008_Load(object sender, EventArgs e)
        {
            AppCommon.SetText(this);
        }
    }
}
