/*
 * Groups the rebar dimensioning options into five sections. Each section is created with the
 * object, so none is null on a new instance. RebarSettings itself raises no change events, while
 * every section is a BindableBase whose setters raise PropertyChanged. The single-bar section adds
 * one flag to the two shared ones, and the common section holds a placement rule and a
 * maximum-distance switch instead.
 */
using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// How rebars are dimensioned in the assembly views.
    /// </summary>
    public class RebarSettings
    {
        /// <summary>
        /// The three view-plane sections share one type, so each has the same two flags with values
        /// kept apart.
        /// </summary>
        public RebarDimensioningSettings ParallelToViewPlane { get; set; } = new RebarDimensioningSettings();

        public RebarDimensioningSettings PerpendicularToViewPlane { get; set; } = new RebarDimensioningSettings();

        public RebarDimensioningSettings ParallelBarSetsInView { get; set; } = new RebarDimensioningSettings();

        public RebarSingleBarSettings SingleBarInView { get; set; } = new RebarSingleBarSettings();

        public RebarCommonDimensioningSettings CommonDimensioningInView { get; set; } = new RebarCommonDimensioningSettings();
    }

    /// <summary>
    /// Whether the distances between bars and to the host faces are dimensioned.
    /// </summary>
    public class RebarDimensioningSettings : BindableBase
    {
        private bool _distancesBetweenRebars, _includeHostElementFaces;

        public bool DistancesBetweenRebars { get => _distancesBetweenRebars; set { _distancesBetweenRebars = value; OnPropertyChanged(nameof(DistancesBetweenRebars)); } }
        public bool IncludeHostElementFaces { get => _includeHostElementFaces; set { _includeHostElementFaces = value; OnPropertyChanged(nameof(IncludeHostElementFaces)); } }
    }

    /// <summary>
    /// Inherits DistancesBetweenRebars and IncludeHostElementFaces and adds one flag, which
    /// notifies through the same inherited event.
    /// </summary>
    public class RebarSingleBarSettings : RebarDimensioningSettings
    {
        private bool _putDimensionOnStraigthBarOutsideHostFaces;

        public bool PutDimensionOnStraigthBarOutsideHostFaces { get => _putDimensionOnStraigthBarOutsideHostFaces; set { _putDimensionOnStraigthBarOutsideHostFaces = value; OnPropertyChanged(nameof(PutDimensionOnStraigthBarOutsideHostFaces)); } }
    }

    public class RebarCommonDimensioningSettings : BindableBase
    {
        /// <summary>
        /// Until the setter is called, this holds BottomRight, the first member of
        /// RebarDimensionPositioningRules, because an enum field starts at its zero value.
        /// </summary>
        private RebarDimensionPositioningRules _positioningRule;
        private bool _useMaxDistance;

        public RebarDimensionPositioningRules PositioningRule { get => _positioningRule; set { _positioningRule = value; OnPropertyChanged(nameof(PositioningRule)); } }
        public bool UseMaxDistance { get => _useMaxDistance; set { _useMaxDistance = value; OnPropertyChanged(nameof(UseMaxDistance)); } }
    }
}
