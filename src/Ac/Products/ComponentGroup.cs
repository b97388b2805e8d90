namespace Ac.Products
{
    /// <summary>
    /// A group of components.
    /// </summary>
    public class ComponentGroup
    {
    }
}
