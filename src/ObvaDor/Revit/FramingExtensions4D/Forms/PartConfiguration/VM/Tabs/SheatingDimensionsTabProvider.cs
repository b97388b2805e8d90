using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Sheathing dimensions tab; its TAG is the same as its image base name.
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            this.TAG = "SheathingDimensionsTree_Tab1";
            this.DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheatingDimensions\";
            this.BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }
        /// <summary>
        /// Does nothing; images change only on hover.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
