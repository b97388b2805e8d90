namespace ObvaDor.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value on each call.
    /// </summary>
    public interface IProvider<out T>
    {
        T Provide();
    }
}
