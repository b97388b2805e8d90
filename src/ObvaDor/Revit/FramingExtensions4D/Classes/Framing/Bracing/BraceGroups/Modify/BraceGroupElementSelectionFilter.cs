/*
 * Narrows a Revit pick to elements that pass the supplied stud filter and whose frame finds them
 * in a bracing group by unique id; references are always refused.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.Revit.FramingExtensions4D.Classes.Selection;
using ObvaDor.Revit.FramingExtensions4D.Classes.Services.Search;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// The wrapped filter runs first, so it bounds everything this filter can accept.
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            if (_studFilter.AllowElement(elem))
            {
                //check if can be brace group element
                try
                {
                    // Any exception from the frame lookup or group search is swallowed, so that
                    // element is rejected instead of breaking the pick.
                    TotalFrame selectedFrame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    // Frames lacking common wall frame info are rejected before the group search.
                    if (selectedFrame != null && selectedFrame.CommonWallFrameInfo != null)
                    {
                        if (selectedFrame.SearchBracingGroupBeams(elem.UniqueId) != null)
                            return true;
                    }
                }
                catch (Exception) { }
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Faces, edges and points are never selectable here.
            return false;
        }
    }
}
