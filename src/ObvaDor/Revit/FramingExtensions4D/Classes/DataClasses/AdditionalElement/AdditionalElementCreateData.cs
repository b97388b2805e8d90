namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// The settings an additional element is created from.
    /// </summary>
    public class AdditionalElementCreateData
    {
        public NoggingSettings NoggingSettings { get; set; } = new NoggingSettings();
    }
}
