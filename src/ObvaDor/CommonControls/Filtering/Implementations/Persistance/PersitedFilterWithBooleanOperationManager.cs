using ObvaDor.Common.Filtering.Model;

namespace ObvaDor.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// Moves a filter rule between its stored form and the view model that edits it.
    /// </summary>
    public static class PersitedFilterWithBooleanOperationManager<TElement, TParameter>
    {
        public static void SetValuesByConfig<TValue>(FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> filterVm, PersitedFilterWithBooleanOperation persisted)
        {
            filterVm.ParameterName = persisted.ParameterName;
            filterVm.Value = persisted.Value == null ? default(TValue) : (TValue)System.Convert.ChangeType(persisted.Value, typeof(TValue));
            filterVm.Operation = persisted.Operation;
        }

        public static PersitedFilterWithBooleanOperation Convert<TValue>(FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> filterVm)
        {
            return new PersitedFilterWithBooleanOperation
            {
                ParameterName = filterVm.ParameterName,
                Value = filterVm.Value?.ToString(),
                Operation = filterVm.Operation
            };
        }
    }
}
