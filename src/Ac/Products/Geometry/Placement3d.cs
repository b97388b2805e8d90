namespace Ac.Products.Geometry
{
    /// <summary>
    /// Where a component is placed.
    /// </summary>
    public class Placement3d
    {
        public Point3d Location { get; set; }
    }
}
