/*
 * Lets the user drag the hosting form by holding the left mouse button on this panel. A press
 * captures the mouse and records the negated click point, each move puts the form's top-left at
 * the cursor's screen position minus that point, and releasing the button or losing focus ends the
 * drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AppClient
{
    public class MovePanel : Panel
    {
        private Point mouseOff;//鼠标移动位置变量
        private bool leftFlag;//标签是否为左键

        public MovePanel()
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.DesignMode)
                return;
            // Capture keeps move events arriving at the panel while the cursor leaves it during a
            // fast drag.
            this.Capture = true;
            this.Focus();
            if (e.Button == MouseButtons.Left)//如果鼠标左键按下
            {
                // For a click at (10, 5) with the cursor later at screen (300, 200), the form
                // moves to (290, 195).
                mouseOff = new Point(-e.X, -e.Y); //得到变量的值
                leftFlag = true;//点击左键按下时标注为true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (leftFlag)
            {
                Point mouseSet = Control.MousePosition;
                mouseSet.Offset(mouseOff.X, mouseOff.Y);  //设置移动后的位置
                this.FindForm().Location = mouseSet;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.Capture = false;
            leftFlag = false;//释放鼠标后标注为false;
            base.OnMouseUp(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.Capture = false;
            // Clearing the flag stops later moves without a new press from dragging the form.
            leftFlag = false;
            base.OnLostFocus(e);
        }
    }
}
