namespace System
{
    /// <summary>
    /// String helpers.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// True when the string is null or has no characters.
        /// </summary>
        public static bool IsEmpty(this string self)
        {
            return string.IsNullOrEmpty(self);
        }
    }
}
