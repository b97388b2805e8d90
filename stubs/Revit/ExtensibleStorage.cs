// Stand-in for the host's extensible storage (Autodesk.Revit.DB.ExtensibleStorage: SchemaBuilder, Schema,
// Field, FieldBuilder, Entity, AccessLevel): finished schemas are kept in a process-wide registry, found again by their guid.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    /// <summary>
    /// Revit also has Vendor and Application levels; this stub has only Public.
    /// </summary>
    public enum AccessLevel { Public }

    public class Field
    {
        internal Field(Type keyType, Type valueType) { KeyType = keyType; ValueType = valueType; }

        public Type KeyType { get; }
        public Type ValueType { get; }
    }

    public class FieldBuilder
    {
        public FieldBuilder SetDocumentation(string documentation) => this;
    }

    public class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal Entity() { }

        public Entity(Schema schema) { Schema = schema; }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        /// <summary>
        /// A name the schema lacks gives default(T) here; Revit throws for a field that is not in
        /// the entity's schema.
        /// </summary>
        public T Get<T>(string fieldName) => _values.TryGetValue(fieldName, out var value) ? (T)value : default(T);

        public void Set<T>(string fieldName, T value)
        {
            if (Schema.GetField(fieldName) == null) throw new ArgumentException("The schema has no field " + fieldName);
            _values[fieldName] = value;
        }
    }

    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> registry = new Dictionary<Guid, Schema>();

        internal readonly Dictionary<string, Field> Fields = new Dictionary<string, Field>();

        internal Schema(Guid guid) { GUID = guid; }

        public Guid GUID { get; }
        public string SchemaName { get; internal set; }

        public static Schema Lookup(Guid guid)
        {
            lock (registry) return registry.TryGetValue(guid, out var schema) ? schema : null;
        }

        internal static void Register(Schema schema)
        {
            lock (registry)
            {
                if (registry.ContainsKey(schema.GUID)) throw new InvalidOperationException("A schema with this guid already exists.");
                registry.Add(schema.GUID, schema);
            }
        }

        public Field GetField(string name) => Fields.TryGetValue(name, out var field) ? field : null;
    }

    public class SchemaBuilder
    {
        private readonly Schema _schema;

        public SchemaBuilder(Guid guid) { _schema = new Schema(guid); }

        /// <summary>
        /// The access-level, vendor and documentation setters keep nothing here, where Revit
        /// records them on the schema.
        /// </summary>
        public void SetReadAccessLevel(AccessLevel level) { }
        public void SetWriteAccessLevel(AccessLevel level) { }
        public void SetSchemaName(string name) => _schema.SchemaName = name;
        public void SetVendorId(string vendorId) { }
        public void SetDocumentation(string documentation) { }

        public FieldBuilder AddMapField(string name, Type keyType, Type valueType)
        {
            _schema.Fields.Add(name, new Field(keyType, valueType));
            return new FieldBuilder();
        }

        public Schema Finish()
        {
            Schema.Register(_schema);
            return _schema;
        }
    }
}
