using System;
using System.Diagnostics;

namespace ObvaDor.Utilities.ErrorLogUtils
{
    public static class ErrorLogger
    {
        /// <summary>
        /// Writes the exception to the trace log.
        /// </summary>
        public static void LogError(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
