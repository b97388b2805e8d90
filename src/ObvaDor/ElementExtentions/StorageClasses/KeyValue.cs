namespace ObvaDor.ElementExtentions.StorageClasses
{
    /// <summary>
    /// The stored key and value form of an element.
    /// </summary>
    public class KeyValue
    {
    }
}
