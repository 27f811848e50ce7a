namespace WinCtls
{
    /// <summary>
    /// A control whose texts are set from the language table
    /// </summary>
    public interface IText
    {
        /// <summary>
        /// Text of the control
        /// </summary>
        string Text { get; set; }

        /// <summary>
        /// Sets the texts of the inner labels ("name|text;name|text")
        /// </summary>
        void SetLableText(string nameAndTexts);
    }
}
