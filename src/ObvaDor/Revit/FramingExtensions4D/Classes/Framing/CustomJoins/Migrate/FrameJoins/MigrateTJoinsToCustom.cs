using ObvaDor.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.Framing.CustomJoins.Migrate.FrameJoins
{
    public static class MigrateTJoinsToCustom
    {
        /// <summary>
        /// A new T join item with the standard placement.
        /// </summary>
        public static CustomJoinItem CreateStandard()
        {
            return new CustomJoinItem();
        }
    }
}
