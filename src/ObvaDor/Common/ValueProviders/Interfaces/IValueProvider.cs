namespace ObvaDor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value worked out from the given input.
    /// </summary>
    public interface IValueProvider<in TIn, out TOut>
    {
        TOut Provide(TIn input);
    }
}
