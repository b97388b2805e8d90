namespace ObvaDor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name an item goes by in a file name.
    /// </summary>
    public interface INameProvider<in T>
    {
        string Provide(T item);
    }
}
