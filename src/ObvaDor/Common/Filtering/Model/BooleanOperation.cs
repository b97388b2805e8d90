namespace ObvaDor.Common.Filtering.Model
{
    /// <summary>
    /// How a filter joins the one after it.
    /// </summary>
    public enum BooleanOperation
    {
        And,
        Or
    }
}
