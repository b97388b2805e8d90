namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// Where a layout along an axis starts from.
    /// </summary>
    public enum LayoutDirection
    {
        Center
    }
}
