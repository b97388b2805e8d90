using ObvaDor.Revit.WPFStyles.Base;
using Prism.Events;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The smart assemblies settings: visibility, splitting, rebar dimensioning and priorities of
    /// each kind of element. Every section exists from the start.
    /// </summary>
    public class SmartAssembliesSettingsVM : BindableBase
    {
        /// <summary>
        /// The aggregator the settings window hands over for publishing changes.
        /// </summary>
        public IEventAggregator _eventAggregator;

        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;

        public MainElementPriorities MainElementPriorities { get; set; } = new MainElementPriorities();

        /// <summary>
        /// A change of the main element's view checks is passed on as a change of the settings.
        /// </summary>
        public SmartAssembliesSettingsVM()
        {
            MainElementPriorities.PropertyChanged += (sender, e) => OnPropertyChanged(nameof(MainElementPriorities));
        }

        public VisibilitySettings VisibilityMainElement { get; set; } = new VisibilitySettings();
        public VisibilitySettings VisibilitySteelDetails { get; set; } = new VisibilitySettings();
        public VisibilitySettings VisibilityConcreteDetails { get; set; } = new VisibilitySettings();

        public SplitOnEqualitySettings MainElementSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings HostedSteelSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings HostedConcreteSplitOnEquality { get; set; } = new SplitOnEqualitySettings();
        public SplitOnEqualitySettings RebarsSplitOnEquality { get; set; } = new SplitOnEqualitySettings();

        public RebarSettings RebarSettings { get; set; } = new RebarSettings();

        public DimensionPriorities DimesnionPrioritys { get; set; } = new DimensionPriorities();

        public bool HideOldUiOptions { get; set; }

        public DimensionPositioningRules PositioningRule { get => _positioningRule; set { _positioningRule = value; OnPropertyChanged(nameof(PositioningRule)); } }

        public bool JoinNonStandartCuts { get => _joinNonStandartCuts; set { _joinNonStandartCuts = value; OnPropertyChanged(nameof(JoinNonStandartCuts)); } }
    }
}
