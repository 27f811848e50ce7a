using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Data grid of the library; the callers use the plain DataGridView.
    /// </summary>
    public class MyDataGrid : DataGridView
    {
    }
}
