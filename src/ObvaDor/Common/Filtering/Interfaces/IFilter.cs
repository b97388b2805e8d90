namespace ObvaDor.Common.Filtering.Interfaces
{
    /// <summary>
    /// A filter over items of type T.
    /// </summary>
    public interface IFilter<T>
    {
    }
}
