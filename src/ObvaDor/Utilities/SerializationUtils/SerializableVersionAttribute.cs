using System;

namespace ObvaDor.Utilities.SerializationUtils
{
    /// <summary>
    /// The version of the XML layout a class is read with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializableVersionAttribute : Attribute
    {
        public SerializableVersionAttribute(int version)
        {
            Version = version;
        }

        public int Version { get; }

        /// <summary>
        /// The type's attribute, or version 1 where the type has none.
        /// </summary>
        public static SerializableVersionAttribute GetSerializableVersionAttribute(Type type)
        {
            return (SerializableVersionAttribute)GetCustomAttribute(type, typeof(SerializableVersionAttribute), true)
                ?? new SerializableVersionAttribute(1);
        }
    }
}
