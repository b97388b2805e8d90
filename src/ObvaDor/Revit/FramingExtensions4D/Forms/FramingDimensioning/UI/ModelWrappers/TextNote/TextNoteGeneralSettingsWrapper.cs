namespace ObvaDor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote
{
    using ObvaDor.WorkshopDrawings.TextNote;

    /// <summary>
    /// Wraps the text note general settings for binding.
    /// </summary>
    public class TextNoteGeneralSettingsWrapper
    {
        public TextNoteGeneralSettingsWrapper(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
        {
            Model = model;
            DisplayFullTextNoteSetting = displayFullTextNoteSetting;
        }

        public TextNoteGeneralSettings Model { get; }

        /// <summary>
        /// Whether the view shows every text note option or only the short set.
        /// </summary>
        public bool DisplayFullTextNoteSetting { get; }
    }
}
