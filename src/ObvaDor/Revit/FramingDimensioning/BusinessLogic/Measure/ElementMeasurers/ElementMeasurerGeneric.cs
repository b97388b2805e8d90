using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Places dimensions on elements in the active view of a document.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;

        public ElementMeasurerGeneric(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }

        public Dimensioner Dimensioner { get; } = new Dimensioner();

        /// <summary>
        /// Dimensions the element's length along its location line, with the dimensioner's type.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule)
        {
            Curve curve = ((LocationCurve)element.Location).Curve;

            ReferenceArray references = new ReferenceArray();
            references.Append(curve.GetEndPointReference(0));
            references.Append(curve.GetEndPointReference(1));

            Line line = Line.CreateBound(curve.GetEndPoint(0), curve.GetEndPoint(1));

            return new List<Dimension> { _uiDoc.Document.Create.NewDimension(_uiDoc.ActiveView, line, references, Dimensioner.DimensionType) };
        }
    }
}
