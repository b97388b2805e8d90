/*
 * Limits interactive Revit picking to family instances whose category id is in a global allowed
 * list and for which StudInfo.HasStudInfo returns true. Any exception thrown during the check
 * rejects the element instead of breaking the pick.
 */
using System;
using System.Linq;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.DB;
using ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses;
using ObvaDor.GlobalConstants;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Selection
{
    public class CurretToolStudSelectionFilter : ISelectionFilter
    {
        public virtual bool AllowElement(Element element)
        {
            try
            {
                if (element != null)
                {
                    // Some elements have no category, so this check must come before reading
                    // Category.Id.
                    if (element.Category == null) return false;
                    if (!GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(element.Category.Id.IntegerValue))
                    {
                        return false;
                    }
                    if (element is FamilyInstance)
                    {
                        var el = element as FamilyInstance;
                        try
                        {
                            // An exception here is swallowed, and the element is rejected.
                            if (StudInfo.HasStudInfo(el))
                            {
                                return true;
                            }
                        }
                        catch { }
                        return false;
                    }                    
                    return false;
                }
            }
            catch
            { }
            return false;
        }

        /// <summary>
        /// Picks by reference, such as faces or edges, are always refused.
        /// </summary>
        public bool AllowReference(Reference refer, XYZ point)
        {
            return false;
        }
    }
}
