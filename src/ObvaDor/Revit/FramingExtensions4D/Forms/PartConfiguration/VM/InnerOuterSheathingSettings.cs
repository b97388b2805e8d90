/*
 * Pairs one layer settings object for the inner sheathing with one for the outer, and gives each
 * its caption and picture key.
 */
using Ac.Mui;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings kept apart for the inner and the outer sheathing.
    /// </summary>
    public class InnerOuterSheathingSettings
    {
        public SheathingLayerSettings InnerSheathing { get; set; } = new SheathingLayerSettings();

        public SheathingLayerSettings OuterSheathing { get; set; } = new SheathingLayerSettings();

        /// <summary>
        /// Only DisplayName and DisplayImage are set; inner gets picture key "1" and outer "2".
        /// </summary>
        public void InitDisplayAttributes()
        {
            InnerSheathing.DisplayName = Localization.GetString("globalCaptionInnerSheating");
            InnerSheathing.DisplayImage = "1";
            OuterSheathing.DisplayName = Localization.GetString("globalCaptionOuterSheating");
            OuterSheathing.DisplayImage = "2";
        }
    }
}
