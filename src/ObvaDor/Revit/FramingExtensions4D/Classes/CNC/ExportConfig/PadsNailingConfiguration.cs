/*
 * Holds the bindable settings for nailing pads: an enable switch, offsets and spacings stored as
 * doubles, and a nailing device index. Each setter stores the value and raises change notification
 * with nameof, so renaming a property keeps the notification in step. The setters do not check
 * values, so negative and zero values are stored as given.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

    public class PadsNailingConfiguration : UiGroupCaption
    {
        #region Custom views
        /// <summary>
        /// All fields keep the C# defaults, so a new instance has nailing off, every offset and
        /// spacing at 0 and the device index at 0.
        /// </summary>
        private bool _performPadsNailing;
        private double _startOffset;
        private double _endOffset;
        private double _sideOffset;
        private double _nailingSpacing;
        private double _incrementalNailingSpacing;
        private int _nailingDeviceIndex;

        public bool PerformPadsNailing
        {
            get => _performPadsNailing;
            set
            {
                _performPadsNailing = value;
                OnPropertyChanged(nameof(PerformPadsNailing));
            }
        }
        public double StartOffset
        {
            get => _startOffset;
            set
            {
                _startOffset = value;
                OnPropertyChanged(nameof(StartOffset));
            }
        }
        public double EndOffset
        {
            get => _endOffset;
            set
            {
                _endOffset = value;
                OnPropertyChanged(nameof(EndOffset));
            }
        }
        public double SideOffset
        {
            get => _sideOffset;
            set
            {
                _sideOffset = value;
                OnPropertyChanged(nameof(SideOffset));
            }
        }
        public double NailingSpacing
        {
            get => _nailingSpacing;
            set
            {
                _nailingSpacing = value;
                OnPropertyChanged(nameof(NailingSpacing));
            }
        }
        public double IncrementalNailingSpacing
        {
            get => _incrementalNailingSpacing;
            set
            {
                _incrementalNailingSpacing = value;
                OnPropertyChanged(nameof(IncrementalNailingSpacing));
            }
        }
        public int NailingDeviceIndex
        {
            get => _nailingDeviceIndex;
            set
            {
                _nailingDeviceIndex = value;
                OnPropertyChanged(nameof(NailingDeviceIndex));
            }
        }

        #endregion

        /// <summary>
        /// Returns an instance with those defaults; the rotated-plates configuration, by contrast,
        /// starts its device index at 20.
        /// </summary>
        public static PadsNailingConfiguration InitNew()
        {
            return new PadsNailingConfiguration();
        }
    }
}
