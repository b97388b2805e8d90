/*
 * Sets up the fourth-priority tab for line-based side faces. The constructor sets a literal tag, a
 * display name of the localized label followed by a space and 4, and the pack URI of the same
 * side-faces image that the primary tab and priority tabs 2 and 3 use.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineSideFacesTab4

    /// <summary>
    /// LineSideFacesTab4
    /// </summary>
    public class LineSideFacesTab4 : MouseMoveChangeImageTabBase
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
        public LineSideFacesTab4()
        {
            // A literal string equal to the class name; renaming the class does not update it.
            TAG = "LineSideFacesTab4";

            // If the lookup yields Detail Priority, the tab reads Detail Priority 4.
            DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";

            // The prefix ends in a separator, and the localized file name returned by the provider
            // is appended directly after it.
            TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png") ;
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
