/*
 * Sets up the fourth-priority point-based tab. The constructor assigns a literal tag, then a
 * display name of the localized label plus a space and 4, then the pack URI of the shared point
 * top/bottom-faces image, whose file name is chosen per language by the provider.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// PointBasedTab4
    /// </summary>
    public class PointBasedTab4 : MouseMoveChangeImageTabBase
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
        /// PointBasedTab4
        /// </summary>
        public PointBasedTab4()
        {
            // A literal tag equal to the class name; renaming the class leaves it unchanged.
            TAG = "PointBasedTab4";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 4.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // This is the same image as the other point-based tabs; the pack URI refers to a
            // resource inside the FramingExtensions4D assembly.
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
