/*
 * Sets up the primary tab for line-based side faces. The constructor assigns a tag and a pack URI
 * for the side-faces image, with the file name chosen through the localized-name provider. Unlike
 * the numbered priority tabs, it sets no display name, so the value the base constructor leaves
 * stays in place.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    #region Class: LineSideFacesTabProvider

    /// <summary>
    /// LineSideFacesTabProvider
    /// </summary>
    public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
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
        public LineSideFacesTabProvider()
        {
            // The tag is LineSideFacesTab, not the class name, which puts it in line with the
            // numbered LineSideFacesTab2 to LineSideFacesTab4 tags.
            TAG = "LineSideFacesTab";

            // This is the same image file name that the numbered side-faces tabs use.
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
