namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// How the pads are written to the CNC data.
    /// </summary>
    public enum TopPadType
    {
        Default
    }
}
