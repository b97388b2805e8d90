// Stand-in for the host's document model (Autodesk.Revit.DB: Document, Element, Parameter, ElementId,
// Category, BuiltInCategory, Settings, FilteredElementCollector): a plain in-memory model, called
// members only.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;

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
        public Element GetElement(string uniqueId) => Elements.FirstOrDefault(e => e.UniqueId == uniqueId);
        public Element GetElement(Reference reference) => GetElement(reference.ElementId);

        public Creation.Document Create => new Creation.Document(this);

        public Settings Settings { get; } = new Settings();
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
        public Category Category { get; set; }

        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();
        private readonly Dictionary<Guid, Entity> _entities = new Dictionary<Guid, Entity>();

        public Parameter LookupParameter(string name) => _parameters.TryGetValue(name, out var parameter) ? parameter : null;

        /// <summary>Host set-up: gives the element a parameter with a value.</summary>
        public Parameter AddParameter(string name, object value)
        {
            var parameter = new Parameter { Value = value };
            _parameters[name] = parameter;
            return parameter;
        }

        public Entity GetEntity(Schema schema) => _entities.TryGetValue(schema.GUID, out var entity) ? entity : new Entity();
        public void SetEntity(Entity entity) => _entities[entity.Schema.GUID] = entity;

        public GeometryObject GetGeometryObjectFromReference(Reference reference) => reference.GeometryObject;
    }

    public class Parameter
    {
        internal object Value;

        public string AsString() => Value as string;
        public int AsInteger() => Value is int value ? value : 0;

        /// <summary>
        /// This stub always stores the value and returns true, with no check of storage type,
        /// read-only state or an open transaction. Revit's Set can return false, and it throws when
        /// a change is made outside a transaction.
        /// </summary>
        public bool Set(int value)
        {
            Value = value;
            return true;
        }
    }

    public class ElementId
    {
        public ElementId(int id) { IntegerValue = id; }
        public ElementId(BuiltInCategory category) : this((int)category) { }

        public static ElementId InvalidElementId { get; } = new ElementId(-1);

        public int IntegerValue { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public override string ToString() => IntegerValue.ToString();
    }

    public enum BuiltInCategory
    {
        OST_StructuralFraming = -2001320,
        OST_StructuralColumns = -2001330,
        OST_Walls = -2000011,
        OST_DivisionProfiles = -2000522,
        OST_StructuralFramingTags = -2005015,
        OST_StructuralFoundationTags = -2005014,
        OST_StructuralColumnTags = -2005018,
    }

    public class Category
    {
        internal Category(BuiltInCategory category, string name) { Id = new ElementId(category); Name = name; }

        public ElementId Id { get; }
        public string Name { get; }
    }

    public class Categories
    {
        private static readonly Dictionary<BuiltInCategory, string> names = new Dictionary<BuiltInCategory, string>
        {
            [BuiltInCategory.OST_StructuralFraming] = "Structural Framing",
            [BuiltInCategory.OST_StructuralColumns] = "Structural Columns",
            [BuiltInCategory.OST_Walls] = "Walls",
            [BuiltInCategory.OST_DivisionProfiles] = "Division Profiles",
            [BuiltInCategory.OST_StructuralFramingTags] = "Structural Framing Tags",
            [BuiltInCategory.OST_StructuralFoundationTags] = "Structural Foundation Tags",
            [BuiltInCategory.OST_StructuralColumnTags] = "Structural Column Tags",
        };

        private readonly Dictionary<BuiltInCategory, Category> _categories = new Dictionary<BuiltInCategory, Category>();

        public Category this[BuiltInCategory category]
        {
            get
            {
                if (!_categories.TryGetValue(category, out var found))
                    _categories[category] = found = new Category(category, names[category]);
                return found;
            }
        }
    }

    public class Settings
    {
        public Categories Categories { get; } = new Categories();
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

        /// <summary>
        /// Enumerating with no filter applied yields every element of the document here, while
        /// Revit throws when a collector with no filter is iterated.
        /// </summary>
        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
