/*
 * Rolls back the Revit transaction on the first failure message that has had three or more
 * resolution attempts (after a dialog) or that matches CannotMakeTypeCB; otherwise it lets
 * processing continue.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ObvaDor.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        #region IFailuresPreprocessor Members
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failureMessageAccessor in failures)
            {
                // This check comes before the failure id test, so a CannotMakeTypeCB message with
                // three or more attempts also gets the dialog.
                if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                FailureDefinitionId failId = failureMessageAccessor.GetFailureDefinitionId();
                if (failId == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    // Rolls back silently, and later messages are not examined.
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Reached when no message matches, including an empty list.
            return FailureProcessingResult.Continue;
        }
        #endregion
    }
}
