// Stand-in for the host's document model (Autodesk.Revit.DB: Document, Element, Parameter,
// ElementId, FilteredElementCollector): a plain in-memory model, called members only.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        internal ElementId Add(Element element)
        {
            Elements.Add(element);
            return new ElementId(Elements.Count);
        }

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));

        public Creation.Document Create => new Creation.Document(this);
    }

    public class Element
    {
        public Element(Document document, string name = "")
        {
            Document = document;
            Name = name;
            Id = document.Add(this);
            UniqueId = Guid.NewGuid().ToString();
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; }
        public virtual string Name { get; set; }
        public Location Location { get; set; }

        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        /// <summary>Host set-up: gives the element a parameter with a value.</summary>
        public Parameter AddParameter(string name, object value)
        {
            var parameter = new Parameter { Value = value };
            _parameters[name] = parameter;
            return parameter;
        }
    }

    public class Parameter
    {
        internal object Value;

        public string AsString() => Value as string;
    }

    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document) { _elements = document.Elements; }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
