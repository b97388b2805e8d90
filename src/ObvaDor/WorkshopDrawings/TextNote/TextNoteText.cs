namespace ObvaDor.WorkshopDrawings.TextNote
{
    /// <summary>
    /// The text of a note placed with a measurement.
    /// </summary>
    public class TextNoteText
    {
    }
}
