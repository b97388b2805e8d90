/*
 * Sets up the second-priority tab for line-based vertical side faces. The constructor assigns a
 * literal tag, then a display name of the localized label plus a space and 2, then the pack URI of
 * the vertical-side-faces image that the primary tab and the other priority tabs also use.
 * Localization is referenced by its full namespace because this file has no using directive.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineVerticalSideFacesTab2

    /// <summary>
    /// LineVerticalSideFacesTab2
    /// </summary>
    public class LineVerticalSideFacesTab2 : MouseMoveChangeImageTabBase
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
        public LineVerticalSideFacesTab2()
        {
            // A literal string equal to the class name; it does not follow renames.
            TAG = "LineVerticalSideFacesTab2";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 2.
            DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
            // The localized file name is appended right after the folder prefix, which already
            // ends in a separator.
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
