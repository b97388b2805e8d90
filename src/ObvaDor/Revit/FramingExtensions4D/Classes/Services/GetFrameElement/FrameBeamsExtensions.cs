using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Services.GetFrameElement
{
    public static class FrameBeamsExtensions
    {
        /// <summary>
        /// The frame's members of the given stud types that also pass the filter, where one is given.
        /// </summary>
        public static List<FamilyInstance> GetBeams(this TotalFrame frame, Document doc, List<StudType> studTypes, Func<FamilyInstance, bool> filter)
        {
            return frame.GetMembers(doc)
                .Where(member => Enum.TryParse(FramingData.Get(member, FramingData.StudType), out StudType studType) && studTypes.Contains(studType))
                .Where(member => filter == null || filter(member))
                .ToList();
        }
    }
}
