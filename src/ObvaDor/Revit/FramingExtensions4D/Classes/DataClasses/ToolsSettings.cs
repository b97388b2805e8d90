namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The settings of the framing tool a frame was made with.
    /// </summary>
    public class ToolsSettings
    {
        public bool EnableFormulasForWoodElements { get; set; }
    }
}
