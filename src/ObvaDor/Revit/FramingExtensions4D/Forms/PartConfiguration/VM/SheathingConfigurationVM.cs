/*
 * Holds one sheathing configuration as a tree of settings, each top-level branch created non-null.
 * GetFolder names the per-user folder of the sheathing split configurations for its
 * XmlConfiguration base. Most branches split into inner and outer sheathing, and
 * PartOrSheathingConfigurationVmRepository.FillNeededData gives both layout layers their division
 * profile choices.
 */
using ObvaDor.Repository.Configuration;
using ObvaDor.Revit.FramingExtensions4D.Classes;
using ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How a frame's inner and outer sheathing is laid: sizes, connections, layout, marks, openings and CNC.
    /// </summary>
    public class SheathingConfigurationVM : XmlConfiguration<SheathingConfigurationVM>
    {
        public SheatingDimensions SheatingDimensionSettings { get; set; } = new SheatingDimensions();

        /// <summary>
        /// L and V share the CornerConnectionSet type; its InitDisplayAttributes, called with false
        /// or true, picks the L or V pictures.
        /// </summary>
        public CornerConnectionSet LConnectionSettings { get; set; } = new CornerConnectionSet();

        public CornerConnectionSet VConnectionSettings { get; set; } = new CornerConnectionSet();

        public TConnectionSet TConnectionSettings { get; set; } = new TConnectionSet();

        public FreeEndConnectionSet FreeEndConnectionSettings { get; set; } = new FreeEndConnectionSet();

        public InnerOuterSheathingSettings SheatingLayoutSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings SheatingMarkSettings { get; set; } = new InnerOuterSheathingSettings();

        public InnerOuterSheathingSettings AdditionalOpeningOffsets { get; set; } = new InnerOuterSheathingSettings();

        public AdvancedConfigVM CncNailingSettings { get; set; } = new AdvancedConfigVM();

        protected override string GetFolder() => GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
    }
}
