namespace ObvaDor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The caption stored under the key in the string table, or the fallback.
        /// </summary>
        public static string GetString(string key, string fallback = "")
        {
            return Ac.Mui.Localization.GetString(key, fallback);
        }
    }
}
