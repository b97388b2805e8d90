namespace ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Where and how the members of a join item are placed.
    /// </summary>
    public class JoinItemDefinition
    {
        public JoinItemPossition Position { get; set; }

        public int Count { get; set; }

        public bool Rotate180 { get; set; }

        public bool DepthByLayer { get; set; }
    }
}
