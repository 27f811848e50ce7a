using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// Colours shared by the controls of the program
    /// </summary>
    public static class ControlMess
    {
        /// <summary>
        /// Colour that the program's buttons take (the default button colour of the pages)
        /// </summary>
        public static Color AppColor
        {
            get { return Color.FromArgb(128, 208, 255); }
        }
    }
}
