/*
 * Sets up a frame marking tab with a caller-supplied tag and caption, using the CNC mark image as
 * its base image name.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class FrameMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public FrameMarkingConfigTabProvider(string tagName, string displayName)
        {
            TAG = tagName;
            DisplayName = displayName;
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = $"CNC_Mark_Tab";
            // Called after the path and name are set, so it sees their final values.
            SetDefaultImages();
        }

        public void RefreshTabImages(MarkingConfigVM settings)
        {
        }
    }
}
