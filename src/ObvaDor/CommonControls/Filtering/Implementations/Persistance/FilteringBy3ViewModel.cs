namespace ObvaDor.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// The three filter rules a dialog edits together.
    /// </summary>
    public class FilteringBy3ViewModel<TElement, TParameter, TValue>
    {
        public FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> Filter1 { get; } = new FilterWithBooleanOperationViewModel<TElement, TParameter, TValue>();

        public FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> Filter2 { get; } = new FilterWithBooleanOperationViewModel<TElement, TParameter, TValue>();

        public FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> Filter3 { get; } = new FilterWithBooleanOperationViewModel<TElement, TParameter, TValue>();
    }
}
