using System.IO;
using System.Linq;

namespace ObvaDor.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces every character a file name may not hold with '_', keeping the folder
        /// separators, so a name with sub-folders stays one.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            char[] invalid = Path.GetInvalidFileNameChars().Where(c => c != '\\' && c != '/').ToArray();

            return new string(fileName.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }
    }
}
