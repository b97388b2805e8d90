using Autodesk.Revit.DB;
using System.IO;
using System.Linq;

namespace ObvaDor.ElementExtentions.StorageClasses.CNC
{
    public static class CNCElementCollection
    {
        public const string FM_SortMarkParameter = "FM_SortMark";

        /// <summary>
        /// The element's sort mark, empty where it has none; for a file name, the characters a file
        /// name may not hold become '_'.
        /// </summary>
        public static string GetFM_SortMark(Element element, bool forFileName)
        {
            string mark = element.LookupParameter(FM_SortMarkParameter)?.AsString() ?? "";

            return forFileName ? new string(mark.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) : mark;
        }
    }
}
