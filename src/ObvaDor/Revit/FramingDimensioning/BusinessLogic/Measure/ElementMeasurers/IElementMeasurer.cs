/*
 * Measures an item into dimensions; in T accepts derived items.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<in T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
