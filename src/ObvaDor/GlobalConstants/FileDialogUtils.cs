using Microsoft.Win32;

namespace ObvaDor.GlobalConstants
{
    public static class FileDialogUtils
    {
        /// <summary>
        /// Lets the user choose a file, starting from the current one; null when cancelled.
        /// </summary>
        public static string BrowseForFile(string currentPath)
        {
            var dialog = new OpenFileDialog { FileName = currentPath };

            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }
    }
}
