namespace ObvaDor.Repository.Configuration
{
    /// <summary>
    /// A named configuration kept as XML.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }

        string ConfigurationName { get; set; }
    }
}
