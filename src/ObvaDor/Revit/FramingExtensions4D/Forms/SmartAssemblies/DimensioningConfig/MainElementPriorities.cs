/*
 * Stores the ordered priorities of the main element's dimensions and flags for the front, side and
 * back views. Each flag setter raises PropertyChanged, even when the value is unchanged.
 */
using ObvaDor.Revit.WPFStyles.Base;
using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The priorities of the main element's dimensions, and the views it is dimensioned in.
    /// </summary>
    public class MainElementPriorities : BindableBase
    {
        private bool _dimensionFront, _dimensionSide, _dimensionBack;

        /// <summary>
        /// Changes inside this list raise no PropertyChanged on this object, so a listener such as
        /// SmartAssembliesSettingsVM sees only the three view flags change.
        /// </summary>
        public ObservableCollectionEx<Priority> Priorities { get; set; } = new ObservableCollectionEx<Priority>();

        public bool DimensionFront { get => _dimensionFront; set { _dimensionFront = value; OnPropertyChanged(nameof(DimensionFront)); } }

        public bool DimensionSide { get => _dimensionSide; set { _dimensionSide = value; OnPropertyChanged(nameof(DimensionSide)); } }

        public bool DimensionBack { get => _dimensionBack; set { _dimensionBack = value; OnPropertyChanged(nameof(DimensionBack)); } }

        public bool Front() => DimensionFront;

        public bool Side() => DimensionSide;

        public bool Back() => DimensionBack;
    }
}
