using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A host type as a configuration stores it: its name and unique id.
    /// </summary>
    public class SerializedType
    {
        public SerializedType()
        {
        }

        public SerializedType(Element type)
        {
            TypeName = type.Name;
            TypeUID = type.UniqueId;
        }

        public string TypeName { get; set; }

        public string TypeUID { get; set; }
    }
}
