/*
 * Sets up the interior sheathing nailing tab the same way as the exterior one, differing only in
 * its fixed tag; the caller supplies localization keys and default texts for the tab and group box
 * captions.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            // The tab and group box captions come from separate lookups, each with its own key and
            // fallback text.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = $@"pack://application:,,,/ObvaDor.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
