using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;

namespace ObvaDor.Revit.Extentions.InsertElements.Grouping
{
    /// <summary>
    /// Finds the family instances of a group in a space.
    /// </summary>
    public interface IGroupingManager
    {
        List<FamilyInstance> GetGroupElementsVG(Space space, string groupID);
    }
}
