/*
 * Sets up the point-side-faces tab for detail priority 2, with its own tag, a numbered localized
 * caption and the same side-faces image as the first side-faces tab.
 */
using System.Runtime.InteropServices;
using Ac.Mui;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
   public class PointSideFacesTab2 : MouseMoveChangeImageTabBase {
#pragma warning disable S1133
      [DllImport("gdi32")]
      public static extern bool DeleteObject( System.IntPtr hObject );
#pragma warning restore S1133
      public PointSideFacesTab2() {
         this.TAG = "PointSideFacesTab2";
         // The caption is the localized "labelDetailPriority" text, or "Detail Priority" when no
         // translation is found, plus " 2", for example "Detail Priority 2".
         this.DisplayName = Localization.GetString( "labelDetailPriority", "Detail Priority" ) + " 2";
         this.TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName( "PointSideFacesTree_Tab1_2D_X.png" );
      }
   }
}
