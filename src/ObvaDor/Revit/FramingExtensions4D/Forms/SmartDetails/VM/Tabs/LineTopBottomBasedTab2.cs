/*
 * Sets up the second-priority line top/bottom-faces tab. The constructor sets a tag, a localized
 * label suffixed with 2, and the top/bottom-faces image that the primary tab also uses.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineTopBottomBasedTab2 : MouseMoveChangeImageTabBase
{
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineTopBottomBasedTab2()
    {
        TAG = "LineTopBottomBasedTab2";
        // If the lookup yields Detail Priority, the tab reads Detail Priority 2.
        DisplayName = Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
