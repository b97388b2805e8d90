/*
 * Sets up the outer sheathing tab for the additional opening offset. It has the same TAG and
 * folder as the inner variant but uses the Sheathing_LayoutTree_Tab2 images, so the two tabs
 * differ only in caption and image.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
            this.TAG = "AdditionalOpeningOffsetTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Must follow the path and name assignments that it reads.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
