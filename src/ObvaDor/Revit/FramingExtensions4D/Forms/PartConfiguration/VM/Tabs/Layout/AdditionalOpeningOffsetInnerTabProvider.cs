/*
 * Sets up the inner sheathing tab for the additional opening offset. It shares its TAG with the
 * outer variant and uses the layout images Sheathing_LayoutTree_Tab1_2D.png and
 * Sheathing_LayoutTree_Tab1_3D.png.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            this.TAG = "AdditionalOpeningOffsetTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Must follow the path and name assignments that it reads.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
