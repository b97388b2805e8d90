namespace Ac.Products
{
    /// <summary>
    /// How a component's plan is given: as a single position or as a box.
    /// </summary>
    public enum Geometry2DType
    {
        Box,
        SinglePosition
    }
}
