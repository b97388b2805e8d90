/*
 * Passes folder and file calls straight to System.IO, so their exceptions reach the caller.
 */
using System.IO;

namespace ObvaDor.Utilities
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Directory.CreateDirectory also makes missing parent folders, and does nothing when the
        /// folder already exists.
        /// </summary>
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// A missing file is not an error.
        /// </summary>
        public static void DeleteFile(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
