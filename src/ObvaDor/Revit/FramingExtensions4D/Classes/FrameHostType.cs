namespace ObvaDor.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// The kind of host a framing settings tree is laid out for.
    /// </summary>
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame
    }
}
