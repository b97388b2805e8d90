using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// A rule item whose values may hold further rule items, shown on a second tab.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterProviderBase
    {
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
