/*
 * Sets up the third-priority line top/bottom-faces tab. The constructor sets a tag, a localized
 * label suffixed with 3, and the top/bottom-faces image that the other tabs of this group share.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineTopBottomBasedTab3 : MouseMoveChangeImageTabBase
{
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineTopBottomBasedTab3()
    {
        TAG = "LineTopBottomBasedTab3";
        // If the lookup yields Detail Priority, the tab reads Detail Priority 3.
        DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
