namespace WinCtls
{
    /// <summary>
    /// Language of the controls
    /// </summary>
    public class LanguageHelper
    {
        /// <summary>
        /// Language
        /// </summary>
        public enum Language
        {
            /// <summary>Chinese</summary>
            ZHCN,
            /// <summary>English</summary>
            ZHEN
        }

        /// <summary>
        /// Current language of the program
        /// </summary>
        public static Language AppLanguage { get; set; }
    }
}
