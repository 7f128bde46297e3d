namespace DradeRa.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for key from this assembly's localization strings in the current language,
        /// else defaultValue.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue, null, false, false);
        }
    }
}
