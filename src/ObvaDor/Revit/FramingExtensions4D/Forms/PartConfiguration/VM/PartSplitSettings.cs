using ObvaDor.SplitExtentions;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// How a part is split; empty until the settings tree gives it a default.
    /// </summary>
    public class PartSplitSettings
    {
        public SplitSettings SplitS { get; set; }
    }
}
