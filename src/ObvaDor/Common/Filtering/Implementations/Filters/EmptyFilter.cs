using ObvaDor.Common.Filtering.Interfaces;

namespace ObvaDor.Common.Filtering.Implementations.Filters
{
    /// <summary>
    /// A filter that restricts nothing.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
    }
}
