using System.Collections.Generic;
using ObvaDor.Utilities.Collision;

namespace Ac.Products
{
    /// <summary>
    /// A product component with its plan size and named parameters.
    /// </summary>
    public class Component
    {
        public Geometry2DType Geometry2DType { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();

        /// <summary>
        /// The component's box before placement: from the origin to its length and width.
        /// </summary>
        public Box2d GetBox2d()
        {
            return new Box2d(new Point2d(0, 0, 0), new Point2d(Length, Width, 0));
        }
    }
}
