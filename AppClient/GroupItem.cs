using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    /// <summary>
    /// A device in a GroupControl, reading "NN.mode" like the device list. The active item is
    /// red.
    /// </summary>
    public class GroupItem : Label
    {
        private string _mode = "";
        private int _index = 1;
        private bool _actived = false;

        public GroupItem()
        {
            this.BackColor = Color.Transparent;
            this.ForeColor = SystemColors.WindowText;
        }

        /// <summary>
        /// Marks the item chosen in its box
        /// </summary>
        public bool Actived
        {
            get { return _actived; }
            set
            {
                _actived = value;
                this.ForeColor = _actived ? Color.Red : SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Mode (type) of the device
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set { _mode = value; ShowText(); }
        }

        /// <summary>
        /// Number of the device in the list (xh)
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; ShowText(); }
        }

        /// <summary>
        /// Group number 1..5
        /// </summary>
        public byte GNumber { get; set; }

        /// <summary>
        /// 1 for the leader, 0 for a member
        /// </summary>
        public byte GMember { get; set; }

        /// <summary>
        /// Address of the group's leader
        /// </summary>
        public byte LeaderAddr { get; set; }

        /// <summary>
        /// Address of the device
        /// </summary>
        public byte DevAddr { get; set; }

        /// <summary>
        /// Index 3 and mode "D8N" give "03.D8N".
        /// </summary>
        private void ShowText()
        {
            this.Text = _index.ToString("00") + "." + _mode;
        }
    }
}
