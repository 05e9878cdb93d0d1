namespace RALLEFEN.Extension
{
    public static class StringExtension
    {
        /// <summary>
        /// Same answer as string.IsNullOrWhiteSpace, and callable on a null string.
        /// </summary>
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
