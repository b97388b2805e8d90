/*
 * Sets up the point-side-faces tab for detail priority 4, with its own tag, a numbered localized
 * caption and the same side-faces image as the other priority tabs.
 */
using System.Runtime.InteropServices;
using Ac.Mui;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
   public class PointSideFacesTab4 : MouseMoveChangeImageTabBase {
#pragma warning disable S1133
      [DllImport("gdi32")]
      public static extern bool DeleteObject( System.IntPtr hObject );
#pragma warning restore S1133
      public PointSideFacesTab4() {
         this.TAG = "PointSideFacesTab4";
         // The localized caption, or the "Detail Priority" fallback, gets " 4" appended, so the
         // four side-faces tabs can be told apart.
         this.DisplayName = Localization.GetString( "labelDetailPriority", "Detail Priority" ) + " 4";
         this.TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName( "PointSideFacesTree_Tab1_2D_X.png" );
      }
   }
}
