/*
 * Sets up the point-side-faces tab for detail priority 3, with its own tag, a numbered localized
 * caption and the same side-faces image as the other priority tabs.
 */
using System.Runtime.InteropServices;
using Ac.Mui;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
   public class PointSideFacesTab3 : MouseMoveChangeImageTabBase {
#pragma warning disable S1133
      [DllImport("gdi32")]
      public static extern bool DeleteObject( System.IntPtr hObject );
#pragma warning restore S1133
      public PointSideFacesTab3() {
         this.TAG = "PointSideFacesTab3";
         this.DisplayName = Localization.GetString( "labelDetailPriority", "Detail Priority" ) + " 3";
         // Only the file name is localized; LocalizedFileNameProvider picks the variant, which is
         // appended to the fixed pack URI of the resource image folder.
         this.TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName( "PointSideFacesTree_Tab1_2D_X.png" );
      }
   }
}
