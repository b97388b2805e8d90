/*
 * Sets up the CNC nailing tab with a fixed tag, the same localized caption for both the tab and
 * the group box, and the first CNC nailing image as its base image name.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }
    }
}
