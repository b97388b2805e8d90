using System.Diagnostics;
using System.Windows;
using System.Windows.Interop;

namespace ObvaDor.Common.UI
{
    public static class RevitOwnerWindowHandler
    {
        /// <summary>
        /// Makes the host's main window the owner of the window.
        /// </summary>
        public static void SetOwner(Window window)
        {
            new WindowInteropHelper(window).Owner = Process.GetCurrentProcess().MainWindowHandle;
        }
    }
}
