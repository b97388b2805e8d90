/*
 * Sets up the start-end connection tab for outer sheathing. Its default images are
 * EndConnectionTree_Tab2_2D.png and EndConnectionTree_Tab2_3D.png in the
 * Start-End-Connection-Outer folder.
 */
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            this.TAG = "PartConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            this.BaseImageName = "EndConnectionTree_Tab2";
            // Must follow the path and name assignments that it reads.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
