/*
 * Sets up the third-priority tab for line-based side faces. The constructor sets a literal tag, a
 * display name of the localized label followed by a space and 3, and the pack URI of the
 * side-faces image that is shared with the primary and other priority tabs.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineSideFacesTab3

    /// <summary>
    /// LineSideFacesTab3
    /// </summary>
    public class LineSideFacesTab3 : MouseMoveChangeImageTabBase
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
        public LineSideFacesTab3()
        {
            // A literal string that happens to match the class name; it does not follow renames.
            TAG = "LineSideFacesTab3";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 3.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // The image name is passed through the localized-name provider and then appended to
            // the assembly resource path, which ends in a separator.
            TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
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
