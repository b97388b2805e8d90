using ObvaDor.Revit.WPFStyles.ObservableCollections;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// The priorities of the main element's dimensions, and the views it is dimensioned in.
    /// </summary>
    public class MainElementPriorities
    {
        public ObservableCollectionEx<Priority> Priorities { get; set; } = new ObservableCollectionEx<Priority>();

        public bool DimensionFront { get; set; }

        public bool DimensionSide { get; set; }

        public bool DimensionBack { get; set; }

        public bool Front() => DimensionFront;

        public bool Side() => DimensionSide;

        public bool Back() => DimensionBack;
    }
}
