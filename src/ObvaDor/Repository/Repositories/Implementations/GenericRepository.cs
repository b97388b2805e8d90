using ObvaDor.Repository.Common;
using ObvaDor.Repository.Configuration;
using System.Collections.Generic;

namespace ObvaDor.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one kind, read from the XML files of their folder.
    /// </summary>
    public abstract class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        protected List<DeserializedObjectFromFile<T>> _configurations = new List<DeserializedObjectFromFile<T>>();

        /// <summary>
        /// Nothing is read here: the subclass fills the list itself.
        /// </summary>
        protected GenericRepository(bool load)
        {
        }

        public IEnumerable<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; set; }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
