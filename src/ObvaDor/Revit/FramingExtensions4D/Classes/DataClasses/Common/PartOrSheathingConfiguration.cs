using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.Common
{
    /// <summary>
    /// The part (paneling) and sheathing configurations a frame uses.
    /// </summary>
    public class PartOrSheathingConfiguration
    {
        public PartConfigurationVM PanelingConfiguration { get; set; } = new PartConfigurationVM();

        public SheathingConfigurationVM SheathingConfiguration { get; set; } = new SheathingConfigurationVM();
    }
}
