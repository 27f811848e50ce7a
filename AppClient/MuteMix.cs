using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// One output on the MAIN page: its title, a dot per input lit while that input is routed to
    /// the output (mixer mute 0), and the output's mute button.
    /// </summary>
    public class MuteMix : PictureBox
    {
        private byte _mute = 0;
        private int _in0 = 0;
        private int _in1 = 0;

        private WinCtls.MyLable lbl_Titel;
        private PictureBox p_In0;
        private PictureBox p_In1;
        private SelectButton btn_Mute;

        public MuteMix()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Channel key of the output, e.g. "Out0"
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// Title over the control, e.g. "OUT 1"
        /// </summary>
        public string Titel
        {
            get { return lbl_Titel.Text; }
            set { lbl_Titel.Text = value; }
        }

        /// <summary>
        /// Gain mute of the output: 1 muted
        /// </summary>
        public byte Mute
        {
            get { return _mute; }
            set
            {
                _mute = value;
                btn_Mute.Selected = Convert.ToBoolean(_mute);
                btn_Mute.FontColor = btn_Mute.Selected ? Color.Red : Color.White;
            }
        }

        /// <summary>
        /// Mixer mute of input 1 to this output: 0 routed (dot lit)
        /// </summary>
        public int In0
        {
            get { return _in0; }
            set
            {
                _in0 = value;
                p_In0.BackColor = _in0 == 0 ? Color.LimeGreen : Color.DimGray;
            }
        }

        /// <summary>
        /// Mixer mute of input 2 to this output: 0 routed (dot lit)
        /// </summary>
        public int In1
        {
            get { return _in1; }
            set
            {
                _in1 = value;
                p_In1.BackColor = _in1 == 0 ? Color.LimeGreen : Color.DimGray;
            }
        }

        /// <summary>
        /// Shows the input dots; hidden when the device has no mixer
        /// </summary>
        public bool MixVisible
        {
            get { return p_In0.Visible; }
            set
            {
                p_In0.Visible = value;
                p_In1.Visible = value;
            }
        }

        /// <summary>
        /// Raised with this control as sender after a click on the mute button has set Mute.
        /// </summary>
        public event EventHandler MuteClick;

        private void btn_Mute_Click(object sender, EventArgs e)
        {
            Mute = Convert.ToByte(btn_Mute.Selected);
            if (MuteClick != null)
                MuteClick(this, e);
        }

        private void InitializeComponent()
        {
            this.lbl_Titel = new WinCtls.MyLable();
            this.p_In0 = new PictureBox();
            this.p_In1 = new PictureBox();
            this.btn_Mute = new SelectButton();
            this.SuspendLayout();
            // 
            // lbl_Titel
            // 
            this.lbl_Titel.Font = new Font("Calibri", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Titel.ForeColor = Color.White;
            this.lbl_Titel.Location = new Point(0, 0);
            this.lbl_Titel.Name = "lbl_Titel";
            this.lbl_Titel.Size = new Size(43, 18);
            this.lbl_Titel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // p_In0
            // 
            this.p_In0.BackColor = Color.LimeGreen;
            this.p_In0.Location = new Point(15, 30);
            this.p_In0.Name = "p_In0";
            this.p_In0.Size = new Size(13, 13);
            // 
            // p_In1
            // 
            this.p_In1.BackColor = Color.LimeGreen;
            this.p_In1.Location = new Point(15, 52);
            this.p_In1.Name = "p_In1";
            this.p_In1.Size = new Size(13, 13);
            // 
            // btn_Mute
            // 
            this.btn_Mute.Font = new Font("Calibri", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_Mute.FontColor = Color.White;
            this.btn_Mute.Location = new Point(0, 84);
            this.btn_Mute.Name = "btn_Mute";
            this.btn_Mute.Size = new Size(43, 22);
            this.btn_Mute.Text = "MUTE";
            this.btn_Mute.Click += new EventHandler(this.btn_Mute_Click);
            // 
            // MuteMix
            // 
            this.Controls.Add(this.lbl_Titel);
            this.Controls.Add(this.p_In0);
            this.Controls.Add(this.p_In1);
            this.Controls.Add(this.btn_Mute);
            this.Size = new Size(43, 114);
            this.ResumeLayout(false);
        }
    }
}
