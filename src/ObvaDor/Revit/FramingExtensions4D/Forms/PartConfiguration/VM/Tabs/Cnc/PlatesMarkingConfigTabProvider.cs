/*
 * Sets up a plates marking tab with a caller-supplied tag and caption and the CNC mark image as
 * its base image name.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class PlatesMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public PlatesMarkingConfigTabProvider(string tagName, string displayName)
        {
            TAG = tagName;
            // The caption is used as passed, without a localization lookup.
            DisplayName = displayName;
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = $"CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(MarkingConfigVM settings)
        {
        }
    }
}
