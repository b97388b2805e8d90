/*
 * Holds the connection and split settings for one part group, and works out which way the split
 * position is set. A non-zero stud number always wins over an offset from the end. When a stud
 * number is set, IsSplitWithOffsetFromEndEnabled is false. Setting the stud number raises a change
 * notice so that a bound offset field is switched on or off.
 */
using ObvaDor.Revit.FramingExtensions4D.Classes.Utils;
using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using ObvaDor.Utilities;
using System.Windows;
using System.Xml.Serialization;
using WindowsInput;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    public class PartConnectionSettings : UiGroupCaption
    {
        /// <summary>
        /// Left out of the XML that XmlSerializer writes, so the caption must be set again after
        /// the settings are loaded.
        /// </summary>
        [XmlIgnore]
        public string DisplayName { get; set; } = "";

        private int _splitAtStudPossition = 0;

        public PartConnectionSettings()
        {
        }

        public double PartExtension { get; set; }

        public int SplitAtStudPossition
        {
            get
            {
                return _splitAtStudPossition;
            }
            set
            {
                _splitAtStudPossition = value;
                // IsSplitWithOffsetFromEndEnabled is read from this value, so the UI has to be
                // told it may have changed.
                OnPropertyChanged("IsSplitWithOffsetFromEndEnabled");
            }
        }

        public double Gap { get; set; }

        public bool BuildInPlace { get; set; }

        public bool ConnectToLinkedWall { get; set; }

        public bool Excluded { get; set; }

        public double SplitWithOffsetFromEnd { get; set; }

        /// <summary>
        /// Example: SplitAtStudPossition 3 and SplitWithOffsetFromEnd 500 gives false here, so the
        /// offset cannot be edited while a stud number is set.
        /// </summary>
        public bool IsSplitWithOffsetFromEndEnabled
        {
            get
            {
                return !HasPreDefinedSplitPositionByStudNumber();
            }
        }

        public bool HasPreDefinedSplitPositionByStudNumberOrOffset()
        {
            return HasPreDefinedSplitPositionByStudNumber() || HasPreDefinedSplitPositionWithOffsetFromEnd();
        }

        public bool HasPreDefinedSplitPositionByStudNumber()
        {
            return this.SplitAtStudPossition != 0;
        }

        public bool HasPreDefinedSplitPositionWithOffsetFromEnd()
        {
            // The offset only counts when no stud number is set and the offset is above zero. A
            // zero or negative offset means no predefined split.
            return !this.HasPreDefinedSplitPositionByStudNumber() && SplitWithOffsetFromEnd.IsMoreAndNotEqual(0);
        }
    }
}
