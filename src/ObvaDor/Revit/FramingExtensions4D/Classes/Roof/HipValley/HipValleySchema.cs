/*
 * Defines and retrieves a Revit extensible-storage schema that holds hip/valley rafter info as a
 * string-to-string map, identified by a fixed GUID. Callers use GetSchema to only look it up, or
 * GetOrCreateSchema to build it on first use; both return null instead of throwing on failure.
 */
using ObvaDor.Revit.FramingDimensioning;
using ObvaDor.SplitExtentions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using System;
using System.Linq;
using System.Windows;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley
{
    public class HipValleySchema
    {
        /// <summary>
        /// Both lookup methods and CreateSchema read this GUID, so assigning SchemaGuid redirects
        /// them all to a different schema.
        /// </summary>
        private static Guid _schemaGuid = new Guid("59BC8DF2-7168-4697-9F00-F18AAEC47B03");

        private static readonly string _schemaName = "t4r_RoofHipValleyInfo";
        private static readonly string _documentation = "Schema for inserted hip/valley rafter info";
        private static readonly string _fieldName = "Info";

        public static string FieldName { get => _fieldName; }
        public static Guid SchemaGuid { get => _schemaGuid; set => _schemaGuid = value; }

        private static Schema CreateSchema()
        {
            var builder = new SchemaBuilder(_schemaGuid);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetVendorId("NORSATIA");
            builder.SetSchemaName(_schemaName);

            if (_documentation != null)
                builder.SetDocumentation(_documentation);

            // The single map field stores string keys to string values, and FieldName exposes its
            // name for reading or writing entities.
            builder.AddMapField(_fieldName, typeof(String), typeof(String))
                .SetDocumentation(_documentation);

            return builder.Finish();
        }

        public static Schema GetSchema()
        {
            try
            {
                // Lookup yields null when no schema with this GUID is loaded, so null means either
                // absent or failed.
                return Schema.Lookup(_schemaGuid);
            }
            catch { }
            return null;
        }

        public static Schema GetOrCreateSchema()
        {
            try
            {
                var RafterSchema = Schema.Lookup(_schemaGuid);
                // The schema is built only when missing, so an existing one is reused rather than
                // rebuilt.
                if (RafterSchema is null)
                {
                    RafterSchema = CreateSchema();
                }

                return RafterSchema;
            }
            catch { }
            return null;
        }
    }
}
