namespace WinCtls
{
    /// <summary>
    /// Corner style of a button or menu
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>Round corners</summary>
        None,
        /// <summary>Round corners with the control's own Radius</summary>
        Self,
        /// <summary>Square corners</summary>
        NoRound
    }
}
