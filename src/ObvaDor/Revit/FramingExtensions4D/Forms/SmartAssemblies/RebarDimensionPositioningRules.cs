namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// Where rebar dimensions are placed.
    /// </summary>
    public enum RebarDimensionPositioningRules
    {
        BottomRight,
        None,
        TopLeftRule
    }
}
