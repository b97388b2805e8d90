using Autodesk.Revit.DB;

namespace ObvaDor.Common.Model
{
    /// <summary>
    /// A host type chosen for display, by its id.
    /// </summary>
    public class DisplayModel
    {
        public ElementId Id { get; set; }
    }
}
