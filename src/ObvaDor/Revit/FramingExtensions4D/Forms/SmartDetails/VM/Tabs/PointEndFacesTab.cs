/*
 * Sets up the first point-end-faces tab on the mouse-move image tab base, giving it a tag and a
 * localized image from the assembly's tab resources.
 */
using System.Runtime.InteropServices;
using Ac.Mui;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs {
   public class PointEndFacesTab : MouseMoveChangeImageTabBase {
#pragma warning disable S1133
      /// <summary>
      /// Declares the Win32 GDI DeleteObject function, which frees a GDI object handle and returns
      /// false if it fails.
      /// </summary>
      [DllImport("gdi32")]
      public static extern bool DeleteObject( System.IntPtr hObject );
#pragma warning restore S1133

      public PointEndFacesTab() {
         this.TAG = "PointEndFacesTab";
         this.TabInnerImage = "pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName( "PointEndFacesTree_Tab1_2D_X.png" );
      }
   }
}
