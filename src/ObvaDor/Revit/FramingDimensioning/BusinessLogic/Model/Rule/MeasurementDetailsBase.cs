/*
 * Holds the settings for how one kind of framing measurement is dimensioned: whether to measure,
 * which side dimensions go on, which display types and text note to use, and flags for filtering
 * references. The constructor fills in defaults, so a new instance starts with no null display or
 * text note objects.
 */
using ObvaDor.Common.Model;
using ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using ObvaDor.WorkshopDrawings.TextNote;

namespace ObvaDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MeasurementDetailsBase
    {
        #region Properties
        
	    /// <summary>
	    /// False by default, because Initialize does not set it; the same goes for both reference
	    /// flags below.
	    /// </summary>
	    public bool Measure { get; set; }

	    public MeasureSide MeasurementsSide { get; set; }

	    public VerticalDirection HorizontalDimensionSide { get; set; }

	    public HorizontalDirection VerticalDimensionSide { get; set; }

	    public DisplayModel DimensionType { get; set; }

	    public TextNoteText TextNoteText { get; set; }

	    public DisplayModel TagType { get; set; }

	    public bool OnlyMeasureTwoReferencesClosestToStartEnd { get; set; }

        public bool DontAddReferencesFromTotalMeasurements { get; set; }

        #endregion


        public MeasurementDetailsBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            DimensionType = new DisplayModel();
            TagType = new DisplayModel();
            MeasurementsSide = MeasureSide.Left;
            HorizontalDimensionSide = VerticalDirection.Bottom;
            VerticalDimensionSide = HorizontalDirection.Left;
            TextNoteText = new TextNoteText();
        }
    }
}
