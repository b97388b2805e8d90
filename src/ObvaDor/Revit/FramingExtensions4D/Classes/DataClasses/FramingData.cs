using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using System;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// The framing data kept on host elements and their members, as a string map in an
    /// extensible-storage schema.
    /// </summary>
    public static class FramingData
    {
        public static readonly Guid SchemaGuid = new Guid("3F0C9A52-6B1E-4D27-9C3A-7E5D8B2A4F61");
        public const string FieldName = "Info";

        /// <summary>On a member: the unique id of the frame's host element.</summary>
        public const string FrameHost = "FrameHost";
        /// <summary>On a member: its StudType.</summary>
        public const string StudType = "StudType";
        /// <summary>On a member: the bracing group it belongs to.</summary>
        public const string BracingGroup = "BracingGroup";
        /// <summary>On a host: the frame's ConfigurationType.</summary>
        public const string ConfigurationType = "ConfigurationType";
        /// <summary>On a host: whether formulas are on for wood elements.</summary>
        public const string EnableFormulasForWoodElements = "EnableFormulasForWoodElements";

        public static Schema GetOrCreateSchema()
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema != null)
                return schema;

            var builder = new SchemaBuilder(SchemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName("t4r_FramingInfo");
            builder.AddMapField(FieldName, typeof(string), typeof(string));
            return builder.Finish();
        }

        /// <summary>
        /// The element's framing data; null where it has none.
        /// </summary>
        public static IDictionary<string, string> Get(Element element)
        {
            var entity = element.GetEntity(GetOrCreateSchema());
            return entity.IsValid() ? entity.Get<IDictionary<string, string>>(FieldName) : null;
        }

        public static string Get(Element element, string key)
        {
            var data = Get(element);
            return data != null && data.TryGetValue(key, out var value) ? value : null;
        }

        /// <summary>
        /// Adds the values to the element's framing data, replacing those stored under the same keys.
        /// </summary>
        public static void Set(Element element, IDictionary<string, string> values)
        {
            var data = new Dictionary<string, string>(Get(element) ?? new Dictionary<string, string>());
            foreach (var value in values)
                data[value.Key] = value.Value;

            var entity = new Entity(GetOrCreateSchema());
            entity.Set<IDictionary<string, string>>(FieldName, data);
            element.SetEntity(entity);
        }
    }
}
