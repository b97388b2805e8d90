/*
 * Sets up a CLT panels marking tab whose tag and caption are supplied by the caller and whose base
 * image name is the membrane nailing one in the CNC tab image folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CltPanelsMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public CltPanelsMarkingConfigTabProvider(string tagName, string displayName)
        {
            TAG = tagName;
            DisplayName = displayName;
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = $"MembraneNailing_Tab";
            // Runs after both image fields are set, so it sees their final values.
            SetDefaultImages();
        }

        public void RefreshTabImages(MarkingConfigVM settings)
        {
        }
    }
}
