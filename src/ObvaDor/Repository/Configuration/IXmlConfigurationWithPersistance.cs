namespace ObvaDor.Repository.Configuration
{
    /// <summary>
    /// A configuration that copies and saves itself.
    /// </summary>
    public interface IXmlConfigurationWithPersistance<T>
    {
        T Copy();

        /// <summary>
        /// Saves to the path, or to the configuration's own place where the path is empty.
        /// </summary>
        void Persist(string path);
    }
}
