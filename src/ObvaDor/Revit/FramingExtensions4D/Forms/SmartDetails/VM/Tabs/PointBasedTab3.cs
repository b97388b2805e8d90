/*
 * Sets up the third-priority point-based tab. The constructor assigns a literal tag, then a
 * display name of the localized label plus a space and 3, then the pack URI of the point
 * top/bottom-faces image that every point-based tab uses, with the language-specific file name
 * supplied by the provider.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// PointBasedTab3
    /// </summary>
    public class PointBasedTab3 : MouseMoveChangeImageTabBase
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
        /// PointBasedTab3
        /// </summary>
        public PointBasedTab3()
        {
            // A literal tag equal to the class name; it does not follow renames.
            TAG = "PointBasedTab3";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 3.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

            // The folder prefix ends in a separator, so the provider's bare file name is appended
            // directly.
            TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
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
}
