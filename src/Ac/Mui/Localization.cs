using System.Resources;

namespace Ac.Mui
{
    /// <summary>
    /// The English string table shipped with the library (Localization.resx).
    /// </summary>
    public static class Localization
    {
        private static readonly ResourceManager strings = new ResourceManager("Ac.Mui.Localization", typeof(Localization).Assembly);

        /// <summary>
        /// The string stored under the key, or the key itself where the table lacks it.
        /// </summary>
        public static string GetString(string key)
        {
            return GetString(key, key);
        }

        public static string GetString(string key, string defaultValue)
        {
            return strings.GetString(key) ?? defaultValue;
        }
    }
}
