using System.Drawing;

namespace WinCtls
{
    /// <summary>
    /// One high-pass or low-pass point of an EqualizerList: "H" or "L" of output HlpIndex,
    /// named "&lt;HlpIndex&gt;_&lt;HorL&gt;".
    /// </summary>
    public class HlpItem
    {
        /// <summary>Colour of the point</summary>
        public Color BackColor { get; set; }
        /// <summary>1 = filter bypassed (the curve ignores it)</summary>
        public byte Bypass { get; set; }
        /// <summary>Cut-off frequency in Hz</summary>
        public ushort Fc { get; set; }
        /// <summary>Output number</summary>
        public int HlpIndex { get; set; }
        /// <summary>"H" high-pass, "L" low-pass</summary>
        public string HorL { get; set; }
        /// <summary>Whether the point is the selected one</summary>
        public bool IsSelect { get; set; }
        public ControlState MouseState { get; set; }
        public string Name { get; set; }
        /// <summary>Where the point is drawn</summary>
        public RectangleF Rectangle { get; set; }
        /// <summary>Slope in dB/oct</summary>
        public byte Slope { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public byte Type { get; set; }
        public bool Visible { get; set; }
    }
}
