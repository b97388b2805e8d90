using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    /// <summary>
    /// A host element or category offered in a list, by its id and shown name.
    /// </summary>
    public class ElementIdAndName
    {
        public ElementIdAndName(ElementId id, string name)
        {
            Id = id;
            Name = name;
        }

        public ElementId Id { get; }

        public string Name { get; }
    }
}
