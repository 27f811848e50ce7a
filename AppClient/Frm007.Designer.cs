namespace AppClient
{
    partial class Frm007
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myPanel1 = new WinCtls.MyPanel();
            this.myPanelShow = new WinCtls.MyPanel();
            this.datagrid = new WinCtls.MyDataGrid();
            this.myPanelButton = new WinCtls.MyPanel();
            this.btn_Close = new WinCtls.MyBaseButton();
            this.btn_Import = new WinCtls.MyBaseButton();
            this.btn_Export = new WinCtls.MyBaseButton();
            this.btn_Write = new WinCtls.MyBaseButton();
            this.btn_Add = new WinCtls.MyBaseButton();
            this.btn_Del = new WinCtls.MyBaseButton();
            this.btn_Save = new WinCtls.MyBaseButton();
            this.devNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myPanel1.SuspendLayout();
            this.myPanelShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).BeginInit();
            this.myPanelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = WinCtls.MyPanel.BorderMode.Etched;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanel1.Controls.Add(this.myPanelShow);
            this.myPanel1.Controls.Add(this.myPanelButton);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.myPanel1.Size = new System.Drawing.Size(373, 352);
            this.myPanel1.TabIndex = 11;
            // 
            // myPanelShow
            // 
            this.myPanelShow.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanelShow.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanelShow.Controls.Add(this.datagrid);
            this.myPanelShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanelShow.Location = new System.Drawing.Point(3, 3);
            this.myPanelShow.MouseWheelScroll = true;
            this.myPanelShow.Name = "myPanelShow";
            this.myPanelShow.Padding = new System.Windows.Forms.Padding(2);
            this.myPanelShow.Size = new System.Drawing.Size(246, 345);
            this.myPanelShow.TabIndex = 2;
            // 
            // datagrid
            // 
            this.datagrid.AllowUserToAddRows = false;
            this.datagrid.AllowUserToDeleteRows = false;
            this.datagrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.datagrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.datagrid.BackgroundColor = System.Drawing.Color.White;
            this.datagrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.datagrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.devNum,
            this.mode,
            this.isEnable});
            this.datagrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datagrid.Location = new System.Drawing.Point(3, 3);
            this.datagrid.MultiSelect = false;
            this.datagrid.Name = "datagrid";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.datagrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.datagrid.RowTemplate.Height = 23;
            this.datagrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagrid.Size = new System.Drawing.Size(239, 338);
            this.datagrid.TabIndex = 1;
            // 
            // myPanelButton
            // 
            this.myPanelButton.Border3DStyle = WinCtls.MyPanel.BorderMode.RaisedInner;
            this.myPanelButton.BorderColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.myPanelButton.Controls.Add(this.btn_Close);
            this.myPanelButton.Controls.Add(this.btn_Import);
            this.myPanelButton.Controls.Add(this.btn_Export);
            this.myPanelButton.Controls.Add(this.btn_Write);
            this.myPanelButton.Controls.Add(this.btn_Add);
            this.myPanelButton.Controls.Add(this.btn_Del);
            this.myPanelButton.Controls.Add(this.btn_Save);
            this.myPanelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanelButton.Location = new System.Drawing.Point(249, 3);
            this.myPanelButton.MouseWheelScroll = true;
            this.myPanelButton.Name = "myPanelButton";
            this.myPanelButton.Padding = new System.Windows.Forms.Padding(5);
            this.myPanelButton.Size = new System.Drawing.Size(120, 345);
            this.myPanelButton.TabIndex = 4;
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(14, 131);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Close.Size = new System.Drawing.Size(92, 23);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.close_Click);
            // 
            // btn_Import
            // 
            this.btn_Import.Location = new System.Drawing.Point(14, 276);
            this.btn_Import.Name = "btn_Import";
            this.btn_Import.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Import.Size = new System.Drawing.Size(92, 23);
            this.btn_Import.TabIndex = 5;
            this.btn_Import.Text = "Import";
            this.btn_Import.UseVisualStyleBackColor = true;
            this.btn_Import.Visible = false;
            this.btn_Import.Click += new System.EventHandler(this.inportXML_Click);
            // 
            // btn_Export
            // 
            this.btn_Export.Location = new System.Drawing.Point(14, 247);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Export.Size = new System.Drawing.Size(92, 23);
            this.btn_Export.TabIndex = 4;
            this.btn_Export.Text = "Export";
            this.btn_Export.UseVisualStyleBackColor = true;
            this.btn_Export.Visible = false;
            this.btn_Export.Click += new System.EventHandler(this.exportXML_Click);
            // 
            // btn_Write
            // 
            this.btn_Write.Location = new System.Drawing.Point(14, 102);
            this.btn_Write.Name = "btn_Write";
            this.btn_Write.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Write.Size = new System.Drawing.Size(92, 23);
            this.btn_Write.TabIndex = 3;
            this.btn_Write.Text = "Write Device";
            this.btn_Write.UseVisualStyleBackColor = true;
            this.btn_Write.Click += new System.EventHandler(this.WriteDev_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Location = new System.Drawing.Point(14, 15);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Add.Size = new System.Drawing.Size(92, 23);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.AddData_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Location = new System.Drawing.Point(14, 44);
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Del.Size = new System.Drawing.Size(92, 23);
            this.btn_Del.TabIndex = 1;
            this.btn_Del.Text = "Delete";
            this.btn_Del.UseVisualStyleBackColor = true;
            this.btn_Del.Click += new System.EventHandler(this.DelData_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(14, 73);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.RoundStyle = WinCtls.RoundStyle.None;
            this.btn_Save.Size = new System.Drawing.Size(92, 23);
            this.btn_Save.TabIndex = 2;
            this.btn_Save.Text = "Save";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.SaveData_Click);
            // 
            // devNum
            // 
            this.devNum.DataPropertyName = "devNum";
            this.devNum.HeaderText = "devNum";
            this.devNum.Name = "devNum";
            this.devNum.Visible = false;
            this.devNum.Width = 180;
            // 
            // mode
            // 
            this.mode.DataPropertyName = "mode";
            this.mode.HeaderText = "Device Mode";
            this.mode.Name = "mode";
            this.mode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mode.Width = 180;
            // 
            // isEnable
            // 
            this.isEnable.DataPropertyName = "isEnable";
            this.isEnable.HeaderText = "isEnable";
            this.isEnable.Name = "isEnable";
            this.isEnable.Visible = false;
            // 
            // Frm007
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 352);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm007";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Device Mode Manage";
            this.Load += new System.EventHandler(this.Frm007_Load);
            this.myPanel1.ResumeLayout(false);
            this.myPanelShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagrid)).EndInit();
            this.myPanelButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private WinCtls.MyPanel myPanel1;
        private WinCtls.MyBaseButton btn_Add;
        private WinCtls.MyBaseButton btn_Write;
        private WinCtls.MyBaseButton btn_Save;
        private WinCtls.MyBaseButton btn_Del;
        private WinCtls.MyPanel myPanelButton;
        private WinCtls.MyBaseButton btn_Import;
        private WinCtls.MyBaseButton btn_Export;
        private WinCtls.MyPanel myPanelShow;
        private WinCtls.MyDataGrid datagrid;
        private WinCtls.MyBaseButton btn_Close;
        private System.Windows.Forms.DataGridViewTextBoxColumn devNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn isEnable;
    }
}
