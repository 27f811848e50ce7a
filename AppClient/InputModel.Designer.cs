namespace AppClient
{
    partial class InputModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputModel));
            this.lbl_text = new System.Windows.Forms.Label();
            this.p_Line = new System.Windows.Forms.PictureBox();
            this.PEQ = new WinCtls.MyBaseButton();
            this.Gain = new WinCtls.MyBaseButton();
            this.NoiseGate = new WinCtls.MyBaseButton();
            this.Delay = new WinCtls.MyBaseButton();
            ((System.ComponentModel.ISupportInitialize)(this.p_Line)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_text
            // 
            resources.ApplyResources(this.lbl_text, "lbl_text");
            this.lbl_text.ForeColor = System.Drawing.Color.Black;
            this.lbl_text.Name = "lbl_text";
            // 
            // p_Line
            // 
            this.p_Line.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            resources.ApplyResources(this.p_Line, "p_Line");
            this.p_Line.Name = "p_Line";
            this.p_Line.TabStop = false;
            // 
            // PEQ
            // 
            this.PEQ.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.PEQ, "PEQ");
            this.PEQ.Name = "PEQ";
            this.PEQ.RoundStyle = WinCtls.RoundStyle.None;
            this.PEQ.ShowNice = true;
            this.PEQ.UseVisualStyleBackColor = true;
            // 
            // Gain
            // 
            this.Gain.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(186)))), ((int)(((byte)(170)))));
            this.Gain.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.Gain, "Gain");
            this.Gain.Name = "Gain";
            this.Gain.RoundStyle = WinCtls.RoundStyle.None;
            this.Gain.ShowNice = true;
            this.Gain.UseVisualStyleBackColor = true;
            // 
            // NoiseGate
            // 
            this.NoiseGate.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.NoiseGate, "NoiseGate");
            this.NoiseGate.Name = "NoiseGate";
            this.NoiseGate.RoundStyle = WinCtls.RoundStyle.None;
            this.NoiseGate.ShowNice = true;
            this.NoiseGate.UseVisualStyleBackColor = true;
            // 
            // Delay
            // 
            this.Delay.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.Delay, "Delay");
            this.Delay.Name = "Delay";
            this.Delay.RoundStyle = WinCtls.RoundStyle.None;
            this.Delay.ShowNice = true;
            this.Delay.UseVisualStyleBackColor = true;
            // 
            // InputModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Delay);
            this.Controls.Add(this.NoiseGate);
            this.Controls.Add(this.PEQ);
            this.Controls.Add(this.Gain);
            this.Controls.Add(this.p_Line);
            this.Controls.Add(this.lbl_text);
            this.Name = "InputModel";
            ((System.ComponentModel.ISupportInitialize)(this.p_Line)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WinCtls.MyBaseButton Gain;
        private System.Windows.Forms.Label lbl_text;
        private WinCtls.MyBaseButton PEQ;
        private System.Windows.Forms.PictureBox p_Line;
        private WinCtls.MyBaseButton NoiseGate;
        private WinCtls.MyBaseButton Delay;
    }
}
