using ObvaDor.Utilities.AppDomainUtils;
using System.IO;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The file name of the picture for the desired language: the English one as it is, another
        /// language's with its code before the extension, e.g. "Tab_de.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = ConfigAppDomain.GetDesiredLanguage();

            return language == "en" ? fileName : Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
