using Autodesk.Revit.DB;

namespace ObvaDor.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// Settings of the running session; the host's commands set them.
    /// </summary>
    public static class GLOBAL_SETTINGS
    {
        /// <summary>
        /// Shows every node of the settings trees, whatever the host.
        /// </summary>
        public static bool OPEN_ALL_TREE { get; set; }

        /// <summary>
        /// The active document.
        /// </summary>
        public static Document DocumentStatic { get; set; }
    }
}
