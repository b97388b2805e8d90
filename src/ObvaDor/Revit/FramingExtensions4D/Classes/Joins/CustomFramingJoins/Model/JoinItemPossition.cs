namespace ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where the members of a join item stand.
    /// </summary>
    public enum JoinItemPossition
    {
        Center
    }
}
