namespace WinCtls
{
    /// <summary>
    /// Mouse state of a control
    /// </summary>
    public enum ControlState
    {
        /// <summary>Mouse neither over nor pressed</summary>
        Normal
    }
}
