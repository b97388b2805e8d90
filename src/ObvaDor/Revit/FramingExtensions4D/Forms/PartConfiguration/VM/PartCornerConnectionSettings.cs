namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part's connections at an outer and an inner corner.
    /// </summary>
    public class PartCornerConnectionSettings
    {
        public PartConnectionSettings OuterCorner { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings InnerCorner { get; set; } = new PartConnectionSettings();
    }
}
