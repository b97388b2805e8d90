using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    /// <summary>
    /// The nogging of an additional element: the connection its block is built from.
    /// </summary>
    public class NoggingSettings
    {
        public CustomConnectionBase Block { get; set; }
    }
}
