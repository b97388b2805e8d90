using System;
using System.Diagnostics;

namespace BusinessProcessingNamespace.UI.ExceptionHandling
{
    /// <summary>
    /// Records an exception that its caller has handled; shows no dialog.
    /// </summary>
    public static class Handler
    {
        public static void Handle(Exception exception)
        {
            Trace.TraceError(exception.ToString());
        }
    }
}
