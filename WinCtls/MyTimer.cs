namespace WinCtls
{
    /// <summary>
    /// Timer that carries what its Elapsed handler is to send: the channel, the EQ band,
    /// the filter type (high or low pass) and a free tag.
    /// </summary>
    public class MyTimer : System.Timers.Timer
    {
        /// <summary>
        /// Channel the pending send belongs to
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// EQ band the pending send belongs to
        /// </summary>
        public int EqIndex { get; set; }

        /// <summary>
        /// Filter type of the pending send ("H" high pass, "L" low pass)
        /// </summary>
        public string HlpfType { get; set; }

        /// <summary>
        /// Free data of the caller
        /// </summary>
        public object Tag { get; set; }
    }
}
