namespace ObvaDor.Repository.Common
{
    /// <summary>
    /// The name of the default configuration in a configuration folder.
    /// </summary>
    public class DefaultConfigurationNameProvider
    {
        public DefaultConfigurationNameProvider(string configFolderPath)
        {
            ConfigFolderPath = configFolderPath;
        }

        public string ConfigFolderPath { get; }

        public string ConfigurationName { get; set; }
    }
}
