using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.Extentions.InsertElements.VirtualGrid.Grouping
{
    public static class RvtGroup
    {
        /// <summary>
        /// The parameter that holds the virtual-grid group an instance belongs to.
        /// </summary>
        public const string GroupIdParameter = "VG Group ID";

        /// <summary>
        /// The family instances in the space whose virtual-grid group is groupID.
        /// </summary>
        public static List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            return new FilteredElementCollector(space.Document).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>()
                .Where(instance => instance.Space != null && instance.Space.Id.Equals(space.Id)
                    && instance.LookupParameter(GroupIdParameter)?.AsString() == groupID)
                .ToList();
        }
    }
}
