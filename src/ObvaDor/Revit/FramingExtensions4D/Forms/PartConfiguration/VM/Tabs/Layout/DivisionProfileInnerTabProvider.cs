/*
 * Sets up the inner sheathing tab for the division profile. It uses the same
 * Sheathing_LayoutTree_Tab1 images as the inner additional-opening-offset tab, but with its own
 * TAG, DivisionProfileTab.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public DivisionProfileInnerTabProvider()
        {
            this.TAG = "DivisionProfileTab";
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
