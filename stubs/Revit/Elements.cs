// Stand-in for the host's element kinds and annotation (Autodesk.Revit.DB: FamilySymbol, FamilyInstance,
// View, Location, LocationCurve, Reference, ReferenceArray, Dimension, DimensionType, IndependentTag;
// Autodesk.Revit.DB.Mechanical.Space; Autodesk.Revit.Creation.Document): plain in-memory objects; view
// names are unique in a document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Mechanical;

namespace Autodesk.Revit.DB
{
    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document, string name = "") : base(document, name) { }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document, string name = "") : base(document, name) { }

        public Space Space { get; set; }

        /// <summary>
        /// Always the identity here, whatever the instance's placement; in Revit this returns the
        /// transform that places the instance in the model.
        /// </summary>
        public Transform GetTransform() => Transform.Identity;
    }

    public class View : Element
    {
        public View(Document document, string name = "") : base(document, name) { }

        /// <summary>The host refuses a name that another view of the document has.</summary>
        public override string Name
        {
            get => base.Name;
            set
            {
                if (Document.Elements.OfType<View>().Any(v => v != this && v.Name == value))
                    throw new ArgumentException("Name must be unique. The name is already in use.");
                base.Name = value;
            }
        }
    }

    public class Location { }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve) { Curve = curve; }

        public Curve Curve { get; set; }
    }

    public class Reference
    {
        internal Reference(XYZ globalPoint) { GlobalPoint = globalPoint; }
        internal Reference(Element element, GeometryObject geometryObject) { ElementId = element.Id; GeometryObject = geometryObject; }

        public XYZ GlobalPoint { get; }
        public ElementId ElementId { get; }
        internal GeometryObject GeometryObject { get; }
    }

    public class ReferenceArray : IEnumerable<Reference>
    {
        private readonly List<Reference> _references = new List<Reference>();

        public int Size => _references.Count;

        public void Append(Reference reference) => _references.Add(reference);

        public IEnumerator<Reference> GetEnumerator() => _references.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class DimensionType : Element
    {
        public DimensionType(Document document, string name = "") : base(document, name) { }
    }

    public class Dimension : Element
    {
        internal Dimension(Document document, View view, Line line, ReferenceArray references, DimensionType dimensionType) : base(document)
        {
            View = view;
            Curve = line;
            References = references;
            DimensionType = dimensionType;
        }

        public View View { get; }
        public Curve Curve { get; }
        internal ReferenceArray References { get; }
        public DimensionType DimensionType { get; set; }

        /// <summary>The distance between the first and last reference, measured along the line.</summary>
        public double? Value
        {
            get
            {
                XYZ first = null, last = null;
                foreach (var reference in References) { first = first ?? reference.GlobalPoint; last = reference.GlobalPoint; }
                // With three or more references this still measures from the first to the last
                // reference, where Revit gives null for a dimension of more than one segment.
                return first == null ? null : Math.Abs((last - first).DotProduct(((Line)Curve).Direction));
            }
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document) { }
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public class Space : Element
    {
        public Space(Document document, string name = "") : base(document, name) { }
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document) { _document = document; }

        /// <summary>
        /// Needs no open transaction here, unlike Revit, where making a dimension outside one
        /// throws.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
            => new Dimension(_document, view, line, references, dimensionType);
    }
}
