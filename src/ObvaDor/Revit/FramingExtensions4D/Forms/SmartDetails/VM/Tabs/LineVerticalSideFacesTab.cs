/*
 * Sets up the primary tab for line-based vertical side faces. The constructor assigns a literal
 * tag and builds a pack URI from the assembly's tab-image folder plus a file name from the
 * localized-name provider. It sets no display name, so whatever the base constructor leaves stays
 * in place, while the numbered vertical-side tabs set their own.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineVerticalSideFacesTab

    /// <summary>
    /// LineVerticalSideFacesTab
    /// </summary>
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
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
        public LineVerticalSideFacesTab()
        {
            // A literal tag matching the class name; renaming the class leaves it as it is.
            TAG = "LineVerticalSideFacesTab";

            // This image name has no Tree part, unlike the side-faces, end-faces and top/bottom
            // image names, so a file must exist under exactly this name.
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
