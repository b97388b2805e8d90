namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Where the dimensions of the main element are placed.
    /// </summary>
    public enum DimensionPositioningRules
    {
        asv,
        NoRule
    }
}
