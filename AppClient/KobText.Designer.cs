namespace AppClient
{
    partial class KobText
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.kob = new WinCtls.MyKnobButton();
            this.uptxt = new WinCtls.MyUpDownText();
            this.SuspendLayout();
            // 
            // kob
            // 
            this.kob.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            this.kob.Location = new System.Drawing.Point(14, 2);
            this.kob.MaxValue = -60F;
            this.kob.MinValue = -120F;
            this.kob.Name = "kob";
            this.kob.Places = 0;
            this.kob.ShowTick = false;
            this.kob.Size = new System.Drawing.Size(65, 65);
            this.kob.TabIndex = 1;
            this.kob.TickFrequency = 5;
            this.kob.TickStep = 1;
            this.kob.Trackcolor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(193)))), ((int)(((byte)(227)))), ((int)(((byte)(247)))));
            this.kob.TrackWidth = 5;
            this.kob.Value = 0F;
            this.kob.ValueChanged += new System.EventHandler(this.kob_ValueChanged);
            // 
            // uptxt
            // 
            this.uptxt.BackColor = System.Drawing.Color.Transparent;
            this.uptxt.Font = new System.Drawing.Font("Calibri", 8F);
            this.uptxt.Increment = 1F;
            this.uptxt.Location = new System.Drawing.Point(11, 68);
            this.uptxt.MaxValue = -60F;
            this.uptxt.MinValue = -120F;
            this.uptxt.Name = "uptxt";
            this.uptxt.Places = 2;
            this.uptxt.ReadOnly = false;
            this.uptxt.ShowDownButton = false;
            this.uptxt.ShowUpDown = false;
            this.uptxt.Size = new System.Drawing.Size(70, 24);
            this.uptxt.TabIndex = 5;
            this.uptxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uptxt.Unit = "dB";
            this.uptxt.Value = 0F;
            this.uptxt.ValueChanged += new System.EventHandler(this.uptxt_ValueChanged);
            // 
            // KobText
            // 
            this.Controls.Add(this.kob);
            this.Controls.Add(this.uptxt);
            this.Name = "KobText";
            this.Size = new System.Drawing.Size(92, 95);
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyKnobButton kob;
        private WinCtls.MyUpDownText uptxt;
    }
}
