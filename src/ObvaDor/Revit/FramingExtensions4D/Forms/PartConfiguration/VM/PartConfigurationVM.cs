/*
 * Holds one part split configuration as a tree of settings objects, each top-level branch created
 * non-null so a new configuration can be filled in at once. GetFolder gives the XmlConfiguration
 * base the per-user folder of the part split configurations. InitDisplayAttributes reaches only
 * the dimension settings, and PartOrSheathingConfigurationVmRepository calls it on part
 * configurations read from disk.
 */
using ObvaDor.Repository.Configuration;
using ObvaDor.Revit.FramingExtensions4D.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How a frame's layer is divided into parts: sizes, layout, marks, openings, connections and CNC.
    /// </summary>
    public class PartConfigurationVM : XmlConfiguration<PartConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        public SheathingLayerSettings SheatingLayoutSettings { get; set; } = new SheathingLayerSettings();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public SheathingLayerSettings SheatingMarkSettings { get; set; } = new SheathingLayerSettings();

        public SheathingLayerSettings AdditionalOpeningOffsets { get; set; } = new SheathingLayerSettings();

        public PartCornerConnectionSettings LConnectionSettings { get; set; } = new PartCornerConnectionSettings();

        public PartCornerConnectionSettings VConnectionSettings { get; set; } = new PartCornerConnectionSettings();

        public PartFreeEndConnectionSettings FreeEndConnectionSettings { get; set; } = new PartFreeEndConnectionSettings();

        public PartConnectionSettings TConnectionSettings { get; set; } = new PartConnectionSettings();

        public AdvancedConfigVM CncNailingSettings { get; set; } = new AdvancedConfigVM();

        public void InitDisplayAttributes()
        {
            SheatingDimensionSettings.InitDisplayAttributes(true);
        }

        /// <summary>
        /// Uses a different folder name from the sheathing configurations, so the two kinds are
        /// kept apart.
        /// </summary>
        protected override string GetFolder() => GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
    }
}
