/*
 * Measures one Revit element per call by building a new measurer on the container's UI document,
 * giving it the dimension type the repository looks up from the rule's dimension type id, and
 * returning the dimensions that measurer produces.
 */
using Autodesk.Revit.DB;
using ObvaDor.ElementExtentions;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using ObvaDor.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider)
        {
            this._docH = docH;
            this._measurementRule = rule;
            this._dimensionTypeProvider = dimensionTypeProvider;
        }


        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when no element is passed, so callers get null rather than an empty
            // sequence.
            IList<Dimension> result = default;

            if (item != default)
            {
                // The nested initializer sets DimensionType on the measurer's existing Dimensioner
                // instead of creating a new one.
                var measurer = new ElementMeasurerGeneric(_docH.UiDoc)
                {
                    Dimensioner =
                    {
                        DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id)
                    }
                };

                result = measurer.MeasureElement(item,_measurementRule);
            }

            return result;
        }
    }
}
