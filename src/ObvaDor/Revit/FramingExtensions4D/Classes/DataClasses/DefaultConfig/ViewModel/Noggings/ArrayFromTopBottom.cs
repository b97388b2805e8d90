namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// The end a row of members is counted from.
    /// </summary>
    public enum ArrayFromTopBottom
    {
        FromBottom
    }
}
