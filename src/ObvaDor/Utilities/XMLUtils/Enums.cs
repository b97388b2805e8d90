/*
 * Two Success/Failed results that XMLSerializationHelper returns for reading and for schema
 * validation.
 */
using Ac.Products;



namespace ObvaDor.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success, Failed
    }

    public enum ValidationResult
    {
        Success, Failed
    }
}
