namespace ObvaDor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes
{
    using ObvaDor.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ModelWrappers.TextNote;
    using ObvaDor.WorkshopDrawings.TextNote;

    /// <summary>
    /// An adapter for text note general settings.
    /// </summary>
    public class TextNoteGeneralSettingsViewModel : TextNoteGeneralSettingsWrapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextNoteGeneralSettingsViewModel"/> class.
        /// </summary>
        /// <param name="model"> The model of text note general settings. </param>
        public TextNoteGeneralSettingsViewModel(TextNoteGeneralSettings model, bool displayFullTextNoteSetting)
            : base(model, displayFullTextNoteSetting)
        {
        }
    }
}
