/*
 * Holds the bindable settings for nailing rotated plates: an enable flag, an x-axis nail layout
 * and a nailing device index, each raising change notification.
 */
using ObvaDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class RotatedPlatesNailingConfiguration : BindableBase
    {
        #region Perform
        private bool _perform;
        public bool Perform { get => _perform;
                              set { _perform = value;
                              OnPropertyChanged("Perform"); }
        }
        #endregion

        #region LayoutSettings
        /// <summary>
        /// Calling the factory in the field initializer gives each instance its own layout object.
        /// </summary>
        private XAxisSettings _layoutSettings = CreateDefaultLayout();
        public XAxisSettings LayoutSettings
        {
            get { return _layoutSettings; }
            set
            {
                _layoutSettings = value;
                OnPropertyChanged("LayoutSettings");
            }
        }

        /// <summary>
        /// Returns a new centered layout on each call, with a fixed count of 2, and sets
        /// FixedNumber and FixedMaximalDistance to the same value.
        /// </summary>
        public static XAxisSettings CreateDefaultLayout()
        {
            return new XAxisSettings
            {
                FixedNumber = 0.03280839895013123,
                FixedMaximalDistance = 0.03280839895013123,
                FixedNumberInteger = 2,
                LayoutDirection = LayoutDirection.Center,
                LayoutRule = LayoutRule.fixednumberAndfixeddistance
            };
        }
        #endregion

        #region NailingDeviceIndex
        /// <summary>
        /// New instances start with device index 20, not 0.
        /// </summary>
        private int _nailingDeviceIndex = 20;
        public int NailingDeviceIndex
        {
            get { return _nailingDeviceIndex; }
            set
            {
                _nailingDeviceIndex = value;
                OnPropertyChanged("NailingDeviceIndex");
            }
        }
        #endregion
    }
}
