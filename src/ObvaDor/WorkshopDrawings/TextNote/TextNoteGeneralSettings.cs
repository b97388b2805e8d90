namespace ObvaDor.WorkshopDrawings.TextNote
{
    /// <summary>
    /// The general settings of the text notes placed on workshop drawings.
    /// </summary>
    public class TextNoteGeneralSettings
    {
    }
}
