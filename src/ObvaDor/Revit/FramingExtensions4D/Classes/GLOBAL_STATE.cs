using Autodesk.Revit.DB.Structure;

namespace ObvaDor.Revit.FramingExtensions4D.Classes
{
    /// <summary>
    /// What the running command frames and with which tool; the host's commands set it.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public enum WallOrFloor
        {
            Wall,
            Floor,
            Roof
        }

        public static WallOrFloor FRAME_HOST_TYPE { get; set; } = WallOrFloor.Wall;

        public static StructuralMaterialType TOOL_MATERIAL { get; set; } = StructuralMaterialType.Wood;

        public static bool IsSteelTool() => TOOL_MATERIAL == StructuralMaterialType.Steel;

        public static bool IsConcreteTool() => TOOL_MATERIAL == StructuralMaterialType.Concrete;

        public static bool IsRoof() => FRAME_HOST_TYPE == WallOrFloor.Roof;

        /// <summary>
        /// The host word put before "Framing" in captions.
        /// </summary>
        public static string GetFrameHostString() => FRAME_HOST_TYPE.ToString();
    }
}
