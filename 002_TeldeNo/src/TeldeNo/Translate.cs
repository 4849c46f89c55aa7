namespace TeldeNo
{
    public static class TranslateExtensions
    {
        /// <summary>
        /// The text in the user's language under its key. Only the source language ships, so the
        /// text is returned as it is.
        /// </summary>
        public static string Translate(this string text, string key) => text;
    }
}
