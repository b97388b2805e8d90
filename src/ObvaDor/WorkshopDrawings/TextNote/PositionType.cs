using System;

namespace ObvaDor.WorkshopDrawings.TextNote
{
    /// <summary>
    /// Sides of an element, combinable.
    /// </summary>
    [Flags]
    public enum PositionType
    {
        None = 0,
        Top = 1,
        Bottom = 2,
        Left = 4,
        Right = 8
    }
}
