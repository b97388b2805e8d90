/*
 * Sets up the L-connection tab for the outer corner with outer sheathing. Its default images are
 * LConnectionTree_Tab3_2D.png and LConnectionTree_Tab3_3D.png in the Outer-Corner-Outer-Sheating
 * folder.
 */
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    { 
        public LOuterCornerOuterTabProvider()
        {
            this.TAG = "PartConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            this.BaseImageName = "LConnectionTree_Tab3";
            // Must follow the path and name assignments that it reads.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
