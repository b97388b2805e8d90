/*
 * Sets up the second-priority point-based tab. The constructor assigns a literal tag, then a
 * display name of the localized label plus a space and 2, then the pack URI of the point
 * top/bottom-faces image whose file name comes from the localized-name provider. This image
 * matches the one the point-based primary tab uses.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// PointBasedTab2
    /// </summary>
    public class PointBasedTab2 : MouseMoveChangeImageTabBase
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
        /// PointBasedTab2
        /// </summary>
        public PointBasedTab2()
        {
            // Matches the class name as a literal; renaming the class does not change it.
            TAG = "PointBasedTab2";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 2.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";

            // This is the point top/bottom-faces image, not a line-based one, and it is shared by
            // all four point-based tabs.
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
