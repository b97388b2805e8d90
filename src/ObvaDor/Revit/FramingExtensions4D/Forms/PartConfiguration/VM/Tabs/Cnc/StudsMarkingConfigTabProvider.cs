/*
 * Sets up a studs marking tab with a caller-supplied tag and caption, reusing the membrane nailing
 * base image from the CNC tab image folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class StudsMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public StudsMarkingConfigTabProvider(string tagName, string displayName)
        {
            TAG = tagName;
            // The caption is stored as passed, with no localization lookup.
            DisplayName = displayName;
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = $"MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(MarkingConfigVM settings)
        {
        }
    }
}
