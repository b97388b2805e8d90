namespace ObvaDor.Common.Filtering.Model
{
    /// <summary>
    /// Three stored filter rules. An array, so reading it from XML replaces the rules instead of
    /// adding to them.
    /// </summary>
    public class FilteringRules
    {
        public PersitedFilterWithBooleanOperation[] Filters { get; set; } =
        {
            new PersitedFilterWithBooleanOperation(),
            new PersitedFilterWithBooleanOperation(),
            new PersitedFilterWithBooleanOperation()
        };
    }
}
