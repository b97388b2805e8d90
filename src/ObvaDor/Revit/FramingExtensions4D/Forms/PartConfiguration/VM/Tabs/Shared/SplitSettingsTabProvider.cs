using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    /// <summary>
    /// Special layout tab; "Special Layout" is passed as a fallback caption.
    /// </summary>
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            this.TAG = "SplitSettingsTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            this.BaseImageName = "Sheathing_LayoutTree_Tab2";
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
