/*
 * Sets up the third-priority line end-faces tab. The constructor sets a tag, a localized label
 * with the suffix 3, and the end-faces image that the other end-faces tabs share.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineEndFacesTab3 : MouseMoveChangeImageTabBase
{
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineEndFacesTab3()
    {
        TAG = "LineEndFacesTab3";
        // If the lookup yields Detail Priority, the tab reads Detail Priority 3. The number is
        // plain text and is not read from anywhere.
        DisplayName = Ac.Mui.Localization.GetString("labelDetailPriority", "Detail Priority") + " 3";

        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
