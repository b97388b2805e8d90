namespace ObvaDor.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// A rule item of a settings tab, named for the kind of member it applies to.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string DisplayName { get; set; }

        string GroupName { get; }

        StudType StudsType { get; }
    }
}
