/*
 * Sets up the second-priority line end-faces tab. The constructor sets a tag, a numbered localized
 * display name and the same end-faces image that the primary tab uses.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineEndFacesTab2 : MouseMoveChangeImageTabBase
{
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineEndFacesTab2()
    {
        TAG = "LineEndFacesTab2";
        // A space and the priority number are appended, so a lookup that yields Detail Priority
        // shows Detail Priority 2.
        DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 2";
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
