/*
 * Sets up the free end-end sheathing tab. Its default images are EndConnectionTree_Tab4_2D.png and
 * EndConnectionTree_Tab4_3D.png in the Free-End-End-Outer-Inner folder.
 */
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            this.TAG = "PartConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\";
            this.BaseImageName = "EndConnectionTree_Tab4";
            // Runs last, because it builds the image paths from the base path and name set above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
