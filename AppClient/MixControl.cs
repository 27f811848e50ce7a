/*
 * Shows four output toggles for one input and keeps a shared list of route strings in step with
 * them. A click on an output adds or removes the route for the current InKey, stores the output's
 * name in CurrKey and then raises ItemClick. RefreshRoute works the other way, setting each button
 * from the list. ShowNum hides the higher outputs and resizes the vertical line to end at the last
 * visible one. The parse in ShowNum and the route strings both depend on the buttons being named
 * Out0 to Out3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// Routes input InKey to outputs Out0..Out3. Each route is stored as "InKey-OutN", e.g.
    /// "In0-Out2".
    /// </summary>
    public class MixControl : PictureBox
    {
        /// <summary>
        /// Routes for several inputs can share this list, because clicks and RefreshRoute only
        /// touch entries that start with the current InKey.
        /// </summary>
        private List<string> _routeList = new List<string>();
        /// <summary>
        /// Stays empty until the first output is clicked.
        /// </summary>
        private string _currKey = "";
        private string _inKey = "In0";
        /// <summary>
        /// The field default does not run the setter, so pLine keeps its designer height of 120
        /// until ShowNum is set.
        /// </summary>
        private int _showNum = 4;

        private SelectButton Out3;
        private SelectButton Out2;
        private SelectButton Out1;
        private SelectButton Out0;
        private PictureBox pLine;
        private System.ComponentModel.IContainer components = null;

        public MixControl()
        {
            InitializeComponent();
            // Every child is hooked, pLine too; btn_Click ignores anything that is not a
            // SelectButton.
            foreach (Control b in Controls)
            {
                b.Click += new System.EventHandler(this.btn_Click);
            }
        }

        /// <summary>
        /// The list is kept by reference, so clicks change the caller's list directly.
        /// </summary>
        public List<string> RouteList
        {
            // Must not be null, because RefreshRoute and btn_Click call Contains on it.
            set { _routeList = value; }
            get { return _routeList; }
        }
        public string CurrKey
        {
            set { _currKey = value; }
            get { return _currKey; }
        }
        public string InKey
        {
            // Prefixes every route, so InKey "In1" with button Out0 gives "In1-Out0".
            set { _inKey = value; }
            get { return _inKey; }
        }

        /// <summary>
        /// Must be 1..4, because Out(ShowNum-1) has to exist or cShow is null.
        /// </summary>
        public int ShowNum
        {
            set
            {
                _showNum = value;
                int num;
                foreach (Control c in Controls)
                {
                    if(c is SelectButton)
                    {
                        // Each SelectButton must be named "Out" followed by a number, or the parse
                        // throws.
                        num = int.Parse(c.Name.Replace("Out", ""));
                        // ShowNum 2 keeps Out0 and Out1 visible and hides Out2 and Out3.
                        c.Visible = num > (_showNum - 1) ? false : true;
                    }
                }

                int top = pLine.Top;
                string name = "Out" + (_showNum - 1);
                Control cShow = this.Controls[name];
                // Stretches the line to just above the last visible button's bottom. Top -2 with
                // ShowNum 4 (Out3 bottom 140) gives 140; with ShowNum 2 (Out1 bottom 70) it gives
                // 70.
                pLine.Height = cShow.Bottom - top - 2;
            }
            get { return _showNum; }
        }

        /// <summary>
        /// Call after changing RouteList or InKey; outputs not in the list are deselected.
        /// </summary>
        public void RefreshRoute()
        {
            SelectButton btn;
            string route;
            foreach (System.Windows.Forms.Control b in Controls)
            {
                if (!(b is SelectButton))
                    continue;
                btn = b as SelectButton;
                route = _inKey + "-" + btn.Name;
                // Contains compares whole strings exactly, so "in0-Out0" would not select Out0 for
                // InKey "In0".
                btn.Selected = _routeList.Contains(route);
            }
        }

        [System.ComponentModel.Category("附加属性"), System.ComponentModel.Description("单击按钮时触发")]
        public event System.EventHandler ItemClick;

        private void btn_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            if (btn == null)
                return;
            // Set before ItemClick so handlers know which output was clicked.
            CurrKey = btn.Name;
            string route = _inKey + "-" + btn.Name;
            // Read as the state after the click: selected adds the route and unselected removes
            // it, with no duplicates.
            if (btn.Selected)
            {
                // Remove below deletes only the first matching entry, so this guard keeps each
                // route to a single entry.
                if (!_routeList.Contains(route))
                    _routeList.Add(route);
            }
            else
            {
                if (_routeList.Contains(route))
                    _routeList.Remove(route);
            }
            // Raised even when no route changed, for example if the list already held the route.
            if (ItemClick != null)
                ItemClick(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons sit 35 pixels apart from Top 11 to Top 116, with the thin line at x 17
        /// behind them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MixControl));
            this.pLine = new System.Windows.Forms.PictureBox();
            this.Out3 = new SelectButton();
            this.Out2 = new SelectButton();
            this.Out1 = new SelectButton();
            this.Out0 = new SelectButton();
            ((System.ComponentModel.ISupportInitialize)(this.pLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            this.SuspendLayout();
            // 
            // pLine
            // 
            this.pLine.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pLine.Location = new System.Drawing.Point(17, -2);
            this.pLine.Name = "pLine";
            this.pLine.Size = new System.Drawing.Size(2, 120);
            this.pLine.TabIndex = 49;
            this.pLine.TabStop = false;
            // 
            // Out3
            // 
            this.Out3.BackColor = System.Drawing.Color.Transparent;
            this.Out3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Out3.DisEnableImage = null;
            this.Out3.FontColor = System.Drawing.SystemColors.ControlText;
            this.Out3.IsEnabled = true;
            this.Out3.Location = new System.Drawing.Point(0, 116);
            this.Out3.Name = "Out3";
            this.Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalHoverImage")));
            this.Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out3.NormalImage")));
            this.Out3.Selected = false;
            this.Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out3.SelectedImage")));
            this.Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out3.SelectHoverImage")));
            this.Out3.Size = new System.Drawing.Size(38, 24);
            this.Out3.TabIndex = 48;
            this.Out3.TabStop = false;
            this.Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out3.ToolTipText = null;
            // 
            // Out2
            // 
            this.Out2.BackColor = System.Drawing.Color.Transparent;
            this.Out2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Out2.DisEnableImage = null;
            this.Out2.FontColor = System.Drawing.SystemColors.ControlText;
            this.Out2.IsEnabled = true;
            this.Out2.Location = new System.Drawing.Point(0, 81);
            this.Out2.Name = "Out2";
            this.Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalHoverImage")));
            this.Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out2.NormalImage")));
            this.Out2.Selected = false;
            this.Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out2.SelectedImage")));
            this.Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out2.SelectHoverImage")));
            this.Out2.Size = new System.Drawing.Size(38, 24);
            this.Out2.TabIndex = 47;
            this.Out2.TabStop = false;
            this.Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out2.ToolTipText = null;
            // 
            // Out1
            // 
            this.Out1.BackColor = System.Drawing.Color.Transparent;
            this.Out1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Out1.DisEnableImage = null;
            this.Out1.FontColor = System.Drawing.SystemColors.ControlText;
            this.Out1.IsEnabled = true;
            this.Out1.Location = new System.Drawing.Point(0, 46);
            this.Out1.Name = "Out1";
            this.Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalHoverImage")));
            this.Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out1.NormalImage")));
            this.Out1.Selected = false;
            this.Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out1.SelectedImage")));
            this.Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out1.SelectHoverImage")));
            this.Out1.Size = new System.Drawing.Size(38, 24);
            this.Out1.TabIndex = 46;
            this.Out1.TabStop = false;
            this.Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out1.ToolTipText = null;
            // 
            // Out0
            // 
            this.Out0.BackColor = System.Drawing.Color.Transparent;
            this.Out0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Out0.DisEnableImage = null;
            this.Out0.FontColor = System.Drawing.SystemColors.ControlText;
            this.Out0.IsEnabled = true;
            this.Out0.Location = new System.Drawing.Point(0, 11);
            this.Out0.Name = "Out0";
            this.Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalHoverImage")));
            this.Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("Out0.NormalImage")));
            this.Out0.Selected = false;
            this.Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("Out0.SelectedImage")));
            this.Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("Out0.SelectHoverImage")));
            this.Out0.Size = new System.Drawing.Size(38, 24);
            this.Out0.TabIndex = 45;
            this.Out0.TabStop = false;
            this.Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Out0.ToolTipText = null;
            // 
            // MixControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Out3);
            this.Controls.Add(this.Out2);
            this.Controls.Add(this.Out1);
            this.Controls.Add(this.Out0);
            this.Controls.Add(this.pLine);
            this.Name = "MixControl";
            this.Size = new System.Drawing.Size(39, 144);
            ((System.ComponentModel.ISupportInitialize)(this.pLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
