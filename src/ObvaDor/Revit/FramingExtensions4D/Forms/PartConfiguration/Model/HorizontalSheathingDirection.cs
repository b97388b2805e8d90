namespace ObvaDor.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// The way horizontal sheathing is placed along a wall.
    /// </summary>
    public enum HorizontalSheathingDirection
    {
        LeftToRight,
        RightToLeft
    }
}
