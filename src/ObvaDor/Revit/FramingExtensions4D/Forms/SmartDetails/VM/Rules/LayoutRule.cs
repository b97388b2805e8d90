namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// How items are spread along an axis.
    /// </summary>
    public enum LayoutRule
    {
        fixednumberAndfixeddistance
    }
}
