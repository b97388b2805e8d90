namespace ObvaDor.SplitExtentions
{
    /// <summary>
    /// How a part is split.
    /// </summary>
    public class SplitSettings
    {
    }
}
