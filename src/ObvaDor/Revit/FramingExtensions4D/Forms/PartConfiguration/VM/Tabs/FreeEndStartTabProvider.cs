/*
 * Sets up the free end connection sheathing tab. Its default images are
 * EndConnectionTree_Tab3_2D.png and EndConnectionTree_Tab3_3D.png in the Free-End-Outer-Inner
 * folder.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;
using System.Windows.Controls;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            this.TAG = "PartConnectionSettingsTab";
            // The caption comes from FramingLocalizationUtils, not from Localization as in the
            // other end-connection tabs.
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");
            this.BaseImagePath = @"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer-Inner\";
            this.BaseImageName = "EndConnectionTree_Tab3";
            // Runs after the path and name are set. For a floor host or the steel tool, the
            // Resources\Images part of the path may be swapped for another folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
