namespace WinCtls
{
    /// <summary>
    /// How a label draws its text
    /// </summary>
    public enum TextStyle
    {
        /// <summary>Plain text</summary>
        Normal,
        /// <summary>Bold title text</summary>
        Title,
        /// <summary>Text with a shadow</summary>
        Shadow,
        /// <summary>Text with an outline</summary>
        Outline,
        /// <summary>Text at the top left corner</summary>
        LeftTop,
        /// <summary>Plain text, as Normal</summary>
        Default
    }
}
