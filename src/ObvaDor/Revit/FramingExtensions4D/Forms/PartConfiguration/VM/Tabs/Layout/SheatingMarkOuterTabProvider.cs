/*
 * Sets up the outer sheathing mark tab, reusing the outer caption key and the second layout tree
 * image from the sheathing layout image folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkOuterTabProvider()
        {
            // The only setting that differs from the outer layout provider.
            TAG = "SheatingMarkTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = $"Sheathing_LayoutTree_Tab2";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
