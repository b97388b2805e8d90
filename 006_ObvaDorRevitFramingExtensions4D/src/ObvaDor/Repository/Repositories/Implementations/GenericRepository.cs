using ObvaDor.Repository.Common;
using ObvaDor.Repository.Configuration;
using ObvaDor.Utilities.AppDomainUtils;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ObvaDor.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one kind, read from the XML files of their folder.
    /// </summary>
    public abstract class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        protected List<DeserializedObjectFromFile<T>> _configurations = new List<DeserializedObjectFromFile<T>>();

        /// <summary>
        /// With load false nothing is read, and the subclass fills the list itself.
        /// </summary>
        protected GenericRepository(bool load)
        {
            if (load)
                _configurations = Directory.GetFiles(GetPath(), "*.xml")
                    .Select(file => new DeserializedObjectFromFile<T>(ApplicationData.DeserializeXmlFromPath(typeof(T), file) as T, file))
                    .Where(configuration => configuration.Item != null)
                    .ToList();
        }

        public IEnumerable<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; set; }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
