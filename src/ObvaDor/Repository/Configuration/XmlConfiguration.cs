using ObvaDor.Utilities.AppDomainUtils;
using System;
using System.IO;
using System.Xml.Serialization;

namespace ObvaDor.Repository.Configuration
{
    /// <summary>
    /// A configuration kept as an XML file named by its GUID in its folder.
    /// </summary>
    public abstract class XmlConfiguration<T> : IXmlConfiguration, IXmlConfigurationWithPersistance<T> where T : XmlConfiguration<T>
    {
        public string GUID { get; set; } = Guid.NewGuid().ToString();

        public string ConfigurationName { get; set; } = "";

        /// <summary>
        /// The folder the configuration is saved in.
        /// </summary>
        protected abstract string GetFolder();

        public T Copy()
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }

        public void Persist(string path)
        {
            ApplicationData.SerializeXmlWithPath(this, string.IsNullOrEmpty(path) ? Path.Combine(GetFolder(), GUID + ".xml") : path);
        }
    }
}
