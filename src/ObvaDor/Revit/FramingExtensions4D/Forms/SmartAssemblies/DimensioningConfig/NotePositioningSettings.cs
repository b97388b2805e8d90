/*
 * Keeps six flags for note underlines and corner joins. Each setter stores its value and raises
 * PropertyChanged under its property's name, even when the value is the same.
 */
using ObvaDor.Revit.WPFStyles.Base;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Which sides of a note get an underline, and whether dimension corners are joined.
    /// </summary>
    public class NotePositioningSettings : BindableBase
    {
        /// <summary>
        /// All six flags start as false, so a new instance has no underline side and no corner
        /// joining switched on.
        /// </summary>
        private bool _putNoteUnderlines, _noteUnderlineTop, _noteUnderlineBottom, _noteUnderlineLeft, _noteUnderlineRight, _joinDimensionCorners;

        /// <summary>
        /// Nothing here clears or checks the four side flags when this flag is turned off. A reader
        /// of these settings has to test this flag before the sides.
        /// </summary>
        public bool PutNoteUnderlines { get => _putNoteUnderlines; set { _putNoteUnderlines = value; OnPropertyChanged(nameof(PutNoteUnderlines)); } }
        public bool NoteUnderlineTop { get => _noteUnderlineTop; set { _noteUnderlineTop = value; OnPropertyChanged(nameof(NoteUnderlineTop)); } }
        public bool NoteUnderlineBottom { get => _noteUnderlineBottom; set { _noteUnderlineBottom = value; OnPropertyChanged(nameof(NoteUnderlineBottom)); } }
        public bool NoteUnderlineLeft { get => _noteUnderlineLeft; set { _noteUnderlineLeft = value; OnPropertyChanged(nameof(NoteUnderlineLeft)); } }
        public bool NoteUnderlineRight { get => _noteUnderlineRight; set { _noteUnderlineRight = value; OnPropertyChanged(nameof(NoteUnderlineRight)); } }
        public bool JoinDimensionCorners { get => _joinDimensionCorners; set { _joinDimensionCorners = value; OnPropertyChanged(nameof(JoinDimensionCorners)); } }
    }
}
