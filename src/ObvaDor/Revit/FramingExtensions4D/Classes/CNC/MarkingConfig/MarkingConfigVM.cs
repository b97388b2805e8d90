namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig
{
    /// <summary>
    /// The CNC marking settings that the marking tabs show.
    /// </summary>
    public class MarkingConfigVM
    {
    }
}
