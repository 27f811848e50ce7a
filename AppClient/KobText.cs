/*
 * A knob paired with a numeric text box, kept on the same value. The setters for range, decimal
 * places and value write to both children, while the getters read the text box. Unit and Increment
 * reach only the text box. A change on either child copies the value to the other and raises
 * ValueChanged with the child's event arguments.
 */
using System;
using System.Windows.Forms;
using WinCtls;

namespace AppClient
{
    /// <summary>
    /// 数值输入控件+Knob组合体
    /// </summary>
    public partial class KobText : PictureBox
    {
        public KobText()
        {
            InitializeComponent();
        }

        #region Property///////////////////
        /// <summary>
        /// 填充单位
        /// </summary>
        public string Unit
        {
            get { return uptxt.Unit; }
            set { uptxt.Unit = value; }
        }

        /// <summary>
        /// 保留小数点位数
        /// </summary>
        public int Places
        {
            get { return uptxt.Places; }
            set
            {
                // Setting Places aligns both children, which the designer starts at 0 for the knob
                // and 2 for the text box.
                uptxt.Places = value;
                kob.Places = value;
            }
        }
        
        /// <summary>
        /// 输入范围最小值
        /// </summary>
        public float MinValue
        {
            get { return uptxt.MinValue; }
            set
            {
                uptxt.MinValue = value;
                kob.MinValue = value;
            }
        }
        
        /// <summary>
        /// 输入范围最大值
        /// </summary>
        public float MaxValue
        {
            get { return uptxt.MaxValue; }
            set
            {
                uptxt.MaxValue = value;
                kob.MaxValue = value;
            }
        }

        /// <summary>
        /// 输入值
        /// </summary>
        public float Value
        {
            get { return uptxt.Value; }
            set
            {
                uptxt.Value = value;
                kob.Value = value;
            }
        }
        
        /// <summary>
        /// 输入步进
        /// </summary>
        public float Increment
        {
            get { return uptxt.Increment; }
            set
            {
                // The knob is not given a step here, so Increment applies only to the text box.
                uptxt.Increment = value;
            }
        }
        #endregion
        //Event///////////////
        #region Event
        /// <summary>
        /// 值改变后触发
        /// </summary>
        public event EventHandler ValueChanged;

        //Knob值改变触发
        private void kob_ValueChanged(object sender, EventArgs e)
        {
            // The text box is updated first so that a ValueChanged listener reading Value sees the
            // knob's new value, because the getter reads the text box.
            uptxt.Value = kob.Value;

            if (this.ValueChanged != null)
                ValueChanged(this, e);
        }
        //文本值改变触发
        private void uptxt_ValueChanged(object sender, EventArgs e)
        {
            // This mirrors the knob handler. The knob follows the typed value, and listeners see
            // Value already updated.
            kob.Value = uptxt.Value;

            if (this.ValueChanged != null)
                ValueChanged(this, e);
        }

        #endregion
    }
}
