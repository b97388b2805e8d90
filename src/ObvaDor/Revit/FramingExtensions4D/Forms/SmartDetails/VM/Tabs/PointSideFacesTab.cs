/*
 * Sets up the first point-side-faces tab on the mouse-move image tab base, giving it a tag and a
 * localized side-faces image from the assembly's tab resources.
 */
using System.Runtime.InteropServices;
using Ac.Mui;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
   public class PointSideFacesTab : MouseMoveChangeImageTabBase {
#pragma warning disable S1133
      [DllImport("gdi32")]
      public static extern bool DeleteObject( System.IntPtr hObject );
#pragma warning restore S1133

      public PointSideFacesTab() {
         this.TAG = "PointSideFacesTab";
         // No DisplayName is set here, unlike the numbered side-faces tabs; only the tag and image
         // change.
         this.TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName( "PointSideFacesTree_Tab1_2D_X.png" );
      }
   }
}
