/*
 * Sets up the T-connection inner sheathing tab. Its 2D and 3D images are
 * TConnectionTree_Tab1_2D.png and TConnectionTree_Tab1_3D.png in the T folder.
 */
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            this.TAG = "PartConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            this.BaseImageName = "TConnectionTree_Tab1";
            // Must come after BaseImagePath and BaseImageName are set, because it builds the
            // default image paths from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
