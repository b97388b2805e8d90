/*
 * Intersects an unbound line along the frame's bottom-to-top direction with the profile given to
 * the base class, then returns the first and last hits in that direction's order, pushed onto the
 * datum plane. Both outputs stay null when nothing is hit.
 */
using Autodesk.Revit.DB;
using System.Linq;
using ObvaDor.Revit.FramingExtensions4D.Classes.Profile;
using ObvaDor.Revit.FramingIntegration.Interfaces;
using Autodesk.Revit.DB.Structure;
using ObvaDor.Geometry;
using ObvaDor.Geometry.Comparers;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Intersect
{
      public class ProfileIntersectionProvider : IntersectManager, IProfileIntersectionProvider
      {
            FrameDatumPlane _plane;

            public FrameDatumPlane ProfilePlane
            {
                  get { return this._plane; }
                  set { this._plane = value; }
            }


            /// <summary>
            /// The plane goes both to the base intersect manager and into this class's own field.
            /// </summary>
            public ProfileIntersectionProvider(CurveArray profile, FrameDatumPlane plane) : base(profile, plane)
            {
                  this._plane = plane;
            }


            public void ProvideIntersection(Document doc, XYZ lineStartPoint, XYZ frameBottomToTopDirection, 
                  out XYZ startPoint, out XYZ endPoint)
            {
                  startPoint = null;
                  endPoint = null;

                  try
                  {
                        // The line starts at the start point after it is pushed onto the plane,
                        // and it is unbound, so hits on either side count.
                        var line = LineUtils.NewLineUnbound(this._plane.PushPointsOnPlane(lineStartPoint), frameBottomToTopDirection);

                        var intersections = this.Intersect(line, 0.0);

                        if (intersections != null && intersections.Count > 0)
                        {
                              var distanceCompare = new XYZ_ByDirectionComparer(frameBottomToTopDirection);
                              // After this sort, First and Last are the two ends of the comparer's
                              // order.
                              intersections.Sort(distanceCompare);
                              startPoint = intersections.First();
                              endPoint = intersections.Last();

                              startPoint = this._plane.PushPointsOnPlane(startPoint);
                              endPoint = this._plane.PushPointsOnPlane(endPoint);
                        }
                  }
                  catch { }
            }
      }
}
