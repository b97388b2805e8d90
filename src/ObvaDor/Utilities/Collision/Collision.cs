/*
 * Decides whether two placed components collide: single-position components are compared by exact
 * size and location, and all others by overlap of their translated bounding boxes.
 */
using System;


using Ac.Products;
using Ac.Products.Geometry;


using Autodesk.Revit.DB;


using System.Linq;



namespace ObvaDor.Utilities.Collision
{
    public class Collision
    {
        /// <summary>
        /// Two single-position components collide only when length and width match and their
        /// locations agree within 0.001 on every axis. Otherwise each box is moved by the
        /// placement passed with its component and the boxes are tested for overlap.
        /// </summary>
        public static bool TestCollision(Component component1, Placement3d placement1, Component component2, Placement3d placement2)
        {
            if (component1.Geometry2DType == Geometry2DType.SinglePosition && component2.Geometry2DType == Geometry2DType.SinglePosition)
            {
                // When both components are single-position but differ in length or width, or their
                // locations differ by 0.001 or more on any axis, the result is false and no box
                // test runs.
                if (component1.Length == component2.Length && component2.Width == component1.Width)
                {
                    if (Math.Abs(placement1.Location.X - placement2.Location.X) < 0.001 && Math.Abs(placement1.Location.Y - placement2.Location.Y) < 0.001
                        && Math.Abs(placement1.Location.Z - placement2.Location.Z) < 0.001)
                    {
                        return true;
                    }
                }
            }
            else
            {
                Box2d box1 = component1.GetBox2d();
                Box2d box2 = component2.GetBox2d();
                box1 = AddPlacementToBox2d(box1, placement1);
                box2 = AddPlacementToBox2d(box2, placement2);

                // Min takes the larger lower bound and Max the smaller upper bound on each axis,
                // which gives the intersection box; X ranges [0,2] and [1,3] give [1,2].
                Point2d Min = new Point2d(Math.Max(box1.Min.X, box2.Min.X), Math.Max(box1.Min.Y, box2.Min.Y), Math.Max(box1.Min.Z, box2.Min.Z));
                Point2d Max = new Point2d(Math.Min(box1.Max.X, box2.Max.X), Math.Min(box1.Max.Y, box2.Max.Y), Math.Min(box1.Max.Z, box2.Max.Z));

                // Uses <= so boxes that only touch count as colliding: [0,2] and [2,3] give Min.X
                // = Max.X = 2.
                if (Min.X <= Max.X && Min.Y <= Max.Y && Min.Z <= Max.Z)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns a new box, so the component's own box is left unchanged. Only Location is read
        /// from the placement, and each shifted coordinate is rounded to float precision before it
        /// is stored.
        /// </summary>
        public static Box2d AddPlacementToBox2d(Box2d box2D, Placement3d placement3d)
        {
            Box2d box = new Box2d(new Point2d(box2D.Min.X, box2D.Min.Y, box2D.Min.Z),
                new Point2d(box2D.Max.X, box2D.Max.Y, box2D.Max.Z));

            box.Min.X = (float)(box.Min.X + placement3d.Location.X);
            box.Min.Y = (float)(box.Min.Y + placement3d.Location.Y);
            box.Min.Z = (float)(box.Min.Z + placement3d.Location.Z);
            box.Max.X = (float)(box.Max.X + placement3d.Location.X);
            box.Max.Y = (float)(box.Max.Y + placement3d.Location.Y);
            box.Max.Z = (float)(box.Max.Z + placement3d.Location.Z);
            return box;
        }
    }

}
