namespace ObvaDor.Common.Filtering.Model
{
    /// <summary>
    /// One stored filter rule: the parameter, the value it must have and how it joins the next rule.
    /// </summary>
    public class PersitedFilterWithBooleanOperation
    {
        public string ParameterName { get; set; }

        public string Value { get; set; }

        public BooleanOperation Operation { get; set; }
    }
}
