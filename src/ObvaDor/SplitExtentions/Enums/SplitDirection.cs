namespace ObvaDor.SplitExtentions.Enums
{
    /// <summary>
    /// The orientation a profile is split along.
    /// </summary>
    public enum SplitDirection
    {
    }
}
