namespace ObvaDor.Revit.FramingExtensions4D.Classes.Roof.HipValley.Mark
{
    /// <summary>
    /// The kind of roof beam a mark set is for.
    /// </summary>
    public enum RoofBeamType
    {
        Hip,
        Valley
    }
}
