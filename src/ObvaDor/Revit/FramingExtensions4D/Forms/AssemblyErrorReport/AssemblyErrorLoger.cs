using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObvaDor.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the problems met while making assemblies, for the report shown afterwards.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Message)> Items { get; } = new List<(ReportItemType, Element, string)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Items.Add((type, element, message));
        }
    }
}
