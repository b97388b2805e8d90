/*
 * Holds three shared string labels for CNC-related parameters.
 */
namespace ObvaDor.CncUtils
{
    public static class CNC_Constanst
    {
        /// <summary>
        /// These are plain static fields, not const, so any caller can reassign them.
        /// </summary>
        public static string Parameter_CNC_Type = "CNC Type";
        public static string Parameter_CNC_Nailing = "CNC Nailing";
        public static string Parameter_Build_in_Place = "Build in Place";
    }
}
