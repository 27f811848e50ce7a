using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Message box in the program's language: the text and the title are the SysLang texts of
    /// frm 'FrmMessBox' for the codes given (e.g. "M0024", "T0001"). An argument with no row, such
    /// as an exception text, is shown as it is. ShowDialog returns the button pressed.
    /// </summary>
    public class FrmMessBox : Form
    {
        private PictureBox pBox_Icon;
        private Label lbl_Text;
        private FlowLayoutPanel pnl_Btn;

        public FrmMessBox(string textNo, string titleNo, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            InitializeComponent();
            this.Text = GetText(titleNo);
            lbl_Text.Text = GetText(textNo);

            switch (icon)
            {
                case MessageBoxIcon.Information: pBox_Icon.Image = SystemIcons.Information.ToBitmap(); break;
                case MessageBoxIcon.Question: pBox_Icon.Image = SystemIcons.Question.ToBitmap(); break;
                case MessageBoxIcon.Warning: pBox_Icon.Image = SystemIcons.Warning.ToBitmap(); break;
                case MessageBoxIcon.Error: pBox_Icon.Image = SystemIcons.Error.ToBitmap(); break;
            }

            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            // The panel flows right to left, so the buttons are added last one first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                WinCtls.MyBaseButton btn = new WinCtls.MyBaseButton();
                btn.Name = "btn_" + results[i];
                btn.Text = results[i].ToString();
                btn.DialogResult = results[i];
                btn.Size = new Size(75, 25);
                pnl_Btn.Controls.Add(btn);
            }
            this.AcceptButton = (IButtonControl)pnl_Btn.Controls[pnl_Btn.Controls.Count - 1];
            // The first button (Yes, OK) holds the focus, so Enter answers it
            this.ActiveControl = (Control)this.AcceptButton;
            this.CancelButton = (IButtonControl)pnl_Btn.Controls[0];

            // Room for the text, wrapped at 400 pixels.
            Size s = TextRenderer.MeasureText(lbl_Text.Text, lbl_Text.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            lbl_Text.Size = new Size(400, Math.Max(40, s.Height + 6));
            this.ClientSize = new Size(lbl_Text.Right + 15, lbl_Text.Bottom + pnl_Btn.Height + 15);
        }

        /// <summary>
        /// SysLang text of a FrmMessBox code, or the argument itself when no row matches. A quote
        /// is doubled so that any text can go into AppCommon.GetText's filter.
        /// </summary>
        private static string GetText(string textNo)
        {
            string text = AppCommon.GetText("FrmMessBox", textNo.Replace("'", "''"));
            return text == "" ? textNo : text;
        }

        private void InitializeComponent()
        {
            this.pBox_Icon = new PictureBox();
            this.lbl_Text = new Label();
            this.pnl_Btn = new FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // pBox_Icon
            // 
            this.pBox_Icon.Location = new Point(15, 15);
            this.pBox_Icon.Name = "pBox_Icon";
            this.pBox_Icon.Size = new Size(32, 32);
            // 
            // lbl_Text
            // 
            this.lbl_Text.Location = new Point(60, 15);
            this.lbl_Text.Name = "lbl_Text";
            this.lbl_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnl_Btn
            // 
            this.pnl_Btn.Dock = DockStyle.Bottom;
            this.pnl_Btn.FlowDirection = FlowDirection.RightToLeft;
            this.pnl_Btn.Name = "pnl_Btn";
            this.pnl_Btn.Padding = new Padding(0, 0, 8, 0);
            this.pnl_Btn.Size = new Size(475, 35);
            // 
            // FrmMessBox
            // 
            this.Controls.Add(this.pBox_Icon);
            this.Controls.Add(this.lbl_Text);
            this.Controls.Add(this.pnl_Btn);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
