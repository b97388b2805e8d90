/*
 * Builds Revit extensible-storage schemas that anyone can read and write, named by the constructor
 * argument and holding one map from Guid keys to values of a chosen type.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace ObvaDor.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema,Guid>
    {
        private string _name;

        public SchemaFactory(string name)
        {
            _name=name;
        }

        public Schema Create(Guid id)
            => Create<string>(id);

        public Schema Create<T>(Guid id)
        {
            SchemaBuilder b = new SchemaBuilder(id);
            b.SetReadAccessLevel(AccessLevel.Public);
            b.SetWriteAccessLevel(AccessLevel.Public);
            b.SetSchemaName(_name);
            // The map field is called "name", the same as the schema name argument only by
            // coincidence, with Guid keys and T values.
            b.AddMapField("name", typeof(Guid), typeof(T));

            return b.Finish();
        }
    }
}
