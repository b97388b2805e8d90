// Stand-in for the host's structural types (Autodesk.Revit.DB.Structure.StructuralMaterialType).
namespace Autodesk.Revit.DB.Structure
{
    public enum StructuralMaterialType { Steel, Concrete, Wood }
}
