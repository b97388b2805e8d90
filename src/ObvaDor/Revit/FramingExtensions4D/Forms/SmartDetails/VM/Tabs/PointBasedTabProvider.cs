/*
 * Sets up the primary point-based tab. The constructor assigns a tag and the pack URI of the
 * localized point top/bottom-faces image. It sets no display name, so the base constructor's value
 * is kept, while the numbered point-based tabs set their own.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// PointBasedTabProvider
    /// </summary>
    public class PointBasedTabProvider : MouseMoveChangeImageTabBase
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
        /// PointBasedTabProvider
        /// </summary>
        public PointBasedTabProvider()
        {
            // The tag is PointBased, not the class name and not PointBasedTab, unlike the numbered
            // PointBasedTab2 to PointBasedTab4 tags.
            TAG = "PointBased";

            // This is the same image file name that the numbered point-based tabs use.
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
