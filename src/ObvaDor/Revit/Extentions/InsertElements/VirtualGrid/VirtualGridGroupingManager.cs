/*
 * Implements the grouping manager for virtual grids by passing each group-element request to the
 * RvtGroup helper; it keeps no state of its own.
 */
using ObvaDor.Revit.Extentions.InsertElements.Grouping;
using ObvaDor.Revit.Extentions.InsertElements.VirtualGrid.Grouping;
using Autodesk.Revit.DB.Mechanical;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ObvaDor.Revit.Extentions.InsertElements.VirtualGrid;
using Autodesk.Revit.UI;

namespace ObvaDor.Revit.Extentions.InsertElements.VirtualGrid
{
    public class VirtualGridGroupingManager : IGroupingManager
    {
        /// <summary>
        /// Makes no checks on space or groupID and returns RvtGroup's list as is.
        /// </summary>
        public List<FamilyInstance> GetGroupElementsVG(Space space, string groupID)
        {
            return RvtGroup.GetGroupElementsVG(space, groupID);
        }
    }
}
