/*
 * Sets up the pads nailing tab with a fixed tag, a localized caption and the pads nailing base
 * image from the CNC tab image folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PadsNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public PadsNailingConfigTab()
        {
            TAG = "PadsNailingConfigTab";
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionPadsConfigTab", "Pads");
            BaseImageName = $"PadsNailing_Tab";
            // The image path and name are both set before this call, though the caption is
            // assigned between them.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
