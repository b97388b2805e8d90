namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// The kind of frame a configuration is for.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        Batting,
        VerticalSiding
    }
}
