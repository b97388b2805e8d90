/*
 * Sets up the fourth-priority line end-faces tab. The constructor sets a tag, a localized label
 * with the suffix 4, and the end-faces image that every end-faces tab shares.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineEndFacesTab4 : MouseMoveChangeImageTabBase
{
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineEndFacesTab4()
    {
        TAG = "LineEndFacesTab4";
        // If the lookup yields Detail Priority, the tab reads Detail Priority 4.
        DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 4";
        
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
