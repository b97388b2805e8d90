using ObvaDor.Common.Filtering.Model;
using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.CommonControls.Filtering.Implementations.Persistance
{
    /// <summary>
    /// One filter rule as the dialog edits it.
    /// </summary>
    public class FilterWithBooleanOperationViewModel<TElement, TParameter, TValue> : BindableBase
    {
        private string _parameterName;
        private TValue _value;
        private BooleanOperation _operation;

        public string ParameterName
        {
            get => _parameterName;
            set { _parameterName = value; OnPropertyChanged(nameof(ParameterName)); }
        }

        public TValue Value
        {
            get => _value;
            set { _value = value; OnPropertyChanged(nameof(Value)); }
        }

        public BooleanOperation Operation
        {
            get => _operation;
            set { _operation = value; OnPropertyChanged(nameof(Operation)); }
        }
    }
}
