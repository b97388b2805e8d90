using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// One kind of dimensionable item in the priority list, and whether it is the selected one.
    /// </summary>
    public class Priority : BindableBase
    {
        public enum DimensionableItemType
        {
            Unknown,
            HostedElements,
            Openings,
            ClosedLoopHoles,
            TotalDimenison,
            CutOpeningByDepth,
            CutOpeningNonStandart,
            HostedMasses,
            HostedSteelElements,
            CutHole,
            Rebar
        }

        private bool _isSelected;

        public DimensionableItemType Item { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set { _isSelected = value; OnPropertyChanged(nameof(IsSelected)); }
        }
    }
}
