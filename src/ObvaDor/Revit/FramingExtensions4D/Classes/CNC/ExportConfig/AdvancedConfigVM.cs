namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export settings that the CNC tabs show.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
