/*
 * Sets up the second-priority tab for line-based side faces. The constructor assigns a tag, then a
 * display name made from a localized label plus the priority number, then a pack URI for the
 * side-faces image whose file name comes from the localized-name provider. The third and fourth
 * side-faces tabs repeat this with only the tag and number changed, and all of them point at one
 * image.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineSideFacesTab2

    /// <summary>
    /// LineSideFacesTab2
    /// </summary>
    public class LineSideFacesTab2 : MouseMoveChangeImageTabBase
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
        public LineSideFacesTab2()
        {
            // The tag equals the class name, but it is a literal string, so renaming the class
            // leaves it unchanged.
            TAG = "LineSideFacesTab2";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 2.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";

            // The pack URI names a resource compiled into the FramingExtensions4D assembly. The
            // prefix already ends in a separator, so the provider's result is appended as a bare
            // file name.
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
