/*
 * Sets up the membrane nailing tab with a fixed tag, a localized caption and the membrane nailing
 * base image from the CNC tab image folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = $"MembraneNailing_Tab";
            // SetDefaultImages comes last, so both image fields are already assigned.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
