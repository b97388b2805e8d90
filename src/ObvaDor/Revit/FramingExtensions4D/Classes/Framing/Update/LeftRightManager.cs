/*
 * Stores a left and a right segment count given at construction, and reports whether together they
 * describe exactly one segment, all on one side.
 */
#region Namespaces

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

#endregion

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount = leftSegmentsCount;
            _rightSegmentsCount = rightSegmentsCount;
        }

        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                // True only for the pairs (1, 0) and (0, 1); pairs such as (1, 1), (2, 0) or (0,
                // 0) fall through to false.
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }
                else if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch { }

            return false;
        }
    }
}
