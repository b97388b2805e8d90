/*
 * Sets up the primary tab for line-based top and bottom faces. The constructor gives it a tag and
 * the pack URI of a localized top/bottom-faces image, and leaves the display name as the base
 * class sets it.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Win32 GDI call that frees a GDI object handle and returns false when the handle is not
    /// valid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("gdi32.dll")]
    public static extern bool DeleteObject(System.IntPtr hObject);

    public LineTopBottomBasedTab()
    {
        TAG = "LineTopBottomBasedTab";
        TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"+Classes.Utils.LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
    }

    public void RefreshTabImages(SmartDetailsConfiguration settings)
    {
    }
}
