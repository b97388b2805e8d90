using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingExtensions4D.Classes.DataClasses
{
    public static class StudInfo
    {
        /// <summary>
        /// True when the instance carries the stud data the framing tool writes.
        /// </summary>
        public static bool HasStudInfo(FamilyInstance instance)
        {
            return FramingData.Get(instance, FramingData.StudType) != null;
        }
    }
}
