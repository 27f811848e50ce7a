using System.Windows.Forms;

namespace WinCtls
{
    /// <summary>
    /// Text box of the library; its Inputtype says which characters the input boxes take.
    /// </summary>
    public class MyBaseTextBox : TextBox
    {
        /// <summary>
        /// Characters an input box takes
        /// </summary>
        public enum Inputtype
        {
            /// <summary>Any character</summary>
            All,
            /// <summary>A plain number: digits, '.' and '-'</summary>
            CommNum
        }

        /// <summary>
        /// Whether a typed character is allowed for the input type
        /// </summary>
        internal static bool Accepts(Inputtype type, char c)
        {
            if (type == Inputtype.CommNum) return char.IsDigit(c) || c == '.' || c == '-';
            return !char.IsControl(c);
        }
    }
}
