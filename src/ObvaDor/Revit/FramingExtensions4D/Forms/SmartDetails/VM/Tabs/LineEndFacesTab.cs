/*
 * Sets up the primary line end-faces tab. The constructor gives it a tag and the pack URI of a
 * localized image, and leaves the display name as the base class sets it.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineEndFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Win32 GDI call that releases a GDI object handle, such as a bitmap, and returns false if the
    /// handle is invalid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineEndFacesTab()
    {
        TAG = "LineEndFacesTab";
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
