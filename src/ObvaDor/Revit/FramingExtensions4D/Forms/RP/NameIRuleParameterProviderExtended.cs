using ObvaDor.Revit.FramingExtensions4D.Classes.Mark;
using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A tab of the framing settings tree with the rule items it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        public string Name { get; set; }

        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
