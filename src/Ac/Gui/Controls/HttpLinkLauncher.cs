using System.Diagnostics;

namespace Ac.Gui.Controls
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the system's handler for it.
        /// </summary>
        public static void OpenLink(string link)
        {
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
