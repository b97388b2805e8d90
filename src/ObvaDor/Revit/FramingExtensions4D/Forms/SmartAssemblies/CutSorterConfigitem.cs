/*
 * Decides whether a position value passes an include/exclude filter, and lets such filters be
 * compared by their two position sets. The comparer treats items as equal when both sets match;
 * Allow is the test applied to a single position.
 */
using ObvaDor.WorkshopDrawings.TextNote;
using System.Collections.Generic;
using System.Linq;
using ObvaDor.Utilities.EnumUtils;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    public class CutSorterConfigItemComparer : IEqualityComparer<CutSorterConfigItem>
    {
        public bool Equals(CutSorterConfigItem x, CutSorterConfigItem y)
        {
            // Two null items compare unequal here, as does a null against a non-null item.
            return x != null && y != null
                && x.ExcludePositions == y.ExcludePositions && x.IncludePositions == y.IncludePositions;
        }

        public int GetHashCode(CutSorterConfigItem obj)
        {
            // Equal items get equal hashes; items whose combined flags match, such as swapped
            // include and exclude sets, share a hash but Equals still tells them apart.
            return (obj.IncludePositions | obj.ExcludePositions).ToString().GetHashCode();
        }
    }

    public class CutSorterConfigItem
    {
        private PositionType _excludePositions;
        private PositionType _includePositions;

        public CutSorterConfigItem()
        {
        }

        public CutSorterConfigItem(PositionType includePositions, PositionType excludePositions)
            : this()
        {
            this._includePositions = includePositions;
            this._excludePositions = excludePositions;
        }

        public PositionType ExcludePositions
        {
            get { return _excludePositions; }
            set { _excludePositions = value; }
        }

        public PositionType IncludePositions
        {
            get { return _includePositions; }
            set { _includePositions = value; }
        }

        public bool Allow(PositionType position)
        {
            try
            {
                // Passes only when the position has at least one included flag and none of the
                // excluded ones; if IncludePositions yields no individual flags, Any is false and
                // the position is rejected, and any exception gives false.
                if (IncludePositions.GetIndividualFlags().Any(x => position.Has(x)) &&
                    ExcludePositions.GetIndividualFlags().All(x => !position.Has(x)))
                    return true;
            }
            catch { }
            return false;
        }
    }
}
