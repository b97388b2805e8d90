/*
 * Sets up the L-connection tab for the inner corner with outer sheathing. Its default images are
 * LConnectionTree_Tab4_2D.png and LConnectionTree_Tab4_3D.png in the Inner-Corner-Outer-Sheating
 * folder.
 */
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{

    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            this.TAG = "PartConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            this.BaseImageName = "LConnectionTree_Tab4";
            // Must follow the path and name assignments that it reads.
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
