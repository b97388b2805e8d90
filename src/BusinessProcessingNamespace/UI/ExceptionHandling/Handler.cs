using System;
using ObvaDor.Utilities.ErrorLogUtils;

namespace BusinessProcessingNamespace.UI.ExceptionHandling
{
    /// <summary>
    /// Records an exception that its caller has handled; shows no dialog.
    /// </summary>
    public static class Handler
    {
        public static void Handle(Exception exception)
        {
            ErrorLogger.LogError(exception);
        }
    }
}
