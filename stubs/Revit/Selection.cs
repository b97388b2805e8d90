// Stand-in for the host's pick filters (Autodesk.Revit.UI.Selection.ISelectionFilter): the host asks a
// filter about each element or reference under the cursor.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI.Selection
{
    public interface ISelectionFilter
    {
        bool AllowElement(Element elem);
        bool AllowReference(Reference reference, XYZ position);
    }
}
