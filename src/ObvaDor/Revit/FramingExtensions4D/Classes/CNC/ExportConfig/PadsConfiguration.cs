/*
 * Stores the chosen bottom and top pad types and raises change notification on each assignment, so
 * bound controls stay in sync.
 */
namespace ObvaDor.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    using ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.View;

    public class PadsConfiguration : UiGroupCaption
    {
        #region Custom views

        private BottomPadType _bottomPadsAs;
        private TopPadType _topPadsAs;

        public BottomPadType BottomPadsAs
        {
            get => _bottomPadsAs;
            // Notifies on every assignment, even when the value is unchanged.
            set
            {
                _bottomPadsAs = value;
                OnPropertyChanged(nameof(BottomPadsAs));
            }
        }
        public TopPadType TopPadsAs
        {
            get => _topPadsAs;
            set
            {
                _topPadsAs = value;
                OnPropertyChanged(nameof(TopPadsAs));
            }
        }

        #endregion

        /// <summary>
        /// Both enum properties keep their default zero values.
        /// </summary>
        public static PadsConfiguration InitNew()
        {
            return new PadsConfiguration();
        }
    }
}
