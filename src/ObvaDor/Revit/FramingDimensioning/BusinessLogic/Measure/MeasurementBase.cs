/*
 * Holds one dimension measurement: a line, the references it measures, a direction and a category.
 * Construction starts it with empty reference collections and a zero direction, and MoveTo
 * repositions the line.
 */
using Autodesk.Revit.DB;
using ObvaDor.Geometry.Extensions;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Called from the constructor so that References and DuplicateReferences are non-null
        /// until a caller assigns them.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            // The zero vector means no direction has been set yet.
            Direction = XYZ.Zero;
        }

        /// <summary>
        /// Replaces MeasureLine with the line the MoveTo extension returns, so MeasureLine should
        /// be assigned before this call.
        /// </summary>
        public virtual void MoveTo(XYZ point)
        {
            MeasureLine = MeasureLine.MoveTo(point);
        }

        /// <summary>
        /// True only when the category is Sloped.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType.Equals(MeasurementCategory.Sloped);
        }
    }
}
