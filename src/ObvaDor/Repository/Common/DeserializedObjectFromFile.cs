namespace ObvaDor.Repository.Common
{
    /// <summary>
    /// A configuration with the file it was read from; empty where it comes from memory.
    /// </summary>
    public class DeserializedObjectFromFile<T>
    {
        public DeserializedObjectFromFile(T item, string filePath)
        {
            Item = item;
            FilePath = filePath;
        }

        public T Item { get; set; }

        public string FilePath { get; }
    }
}
