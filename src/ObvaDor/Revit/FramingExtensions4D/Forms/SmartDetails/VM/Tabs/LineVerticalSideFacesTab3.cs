/*
 * Sets up the third-priority tab for line-based vertical side faces. The constructor assigns a
 * literal tag, then a display name of the localized label plus a space and 3, then the pack URI of
 * the shared vertical-side-faces image. With no using directive, Localization is reached through
 * its full namespace.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineVerticalSideFacesTab3

    /// <summary>
    /// LineVerticalSideFacesTab3
    /// </summary>
    public class LineVerticalSideFacesTab3 : MouseMoveChangeImageTabBase
    {
        #region DLLs: DeleteObject

        /// <summary>
        /// DeleteObject
        /// </summary>
        /// <param name="hObject"></param>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        public static extern bool DeleteObject(System.IntPtr hObject);

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public LineVerticalSideFacesTab3()
        {
            // A literal string equal to the class name; renaming the class does not update it.
            TAG = "LineVerticalSideFacesTab3";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 3.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";
            // This is the same image as the primary and other priority vertical-side tabs; only
            // the provider's language choice can change the file.
            TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }

        #endregion

        #region Method: RefreshTabImages

        /// <summary>
        /// RefreshTabImages
        /// </summary>
        /// <param name="settings"></param>
        public void RefreshTabImages(SmartDetailsConfiguration settings)
        {
        }

        #endregion
    }

    #endregion
}
