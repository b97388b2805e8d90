namespace Ac.Products
{
    /// <summary>
    /// The product schema document, read from XML by XMLSerializationHelper.
    /// </summary>
    public class Schema
    {
    }
}
