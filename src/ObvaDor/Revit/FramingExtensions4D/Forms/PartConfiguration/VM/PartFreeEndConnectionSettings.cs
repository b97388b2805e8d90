namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A part's connections at the start and at the free ends of a wall.
    /// </summary>
    public class PartFreeEndConnectionSettings
    {
        public PartConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();

        public PartConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new PartConnectionSettings();
    }
}
