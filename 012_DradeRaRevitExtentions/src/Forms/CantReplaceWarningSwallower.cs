/*
 * Checks each failure message of a Revit transaction and rolls the transaction back on the first
 * one that already has three or more attempted resolution types, or that is the family failure
 * CannotMakeTypeCB.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace DradeRa.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor

    {
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failure in failures)
            {

                var attemptedResolutions = failuresAccessor.GetAttemptedResolutionTypes(failure);

                // The loop returns on the first matching message, so later messages are not
                // checked.
                if (attemptedResolutions.Count() >= 3)
                {

                    // The user sees this dialog only for the attempts rule, not for
                    // CannotMakeTypeCB.
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

                    // 明确回滚事务
                    return FailureProcessingResult.ProceedWithRollBack;
                }


                var typeId = failure.GetFailureDefinitionId();
                if (typeId == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }

            // Reached only when no message matched, which leaves them to Revit's normal failure
            // handling.
            return FailureProcessingResult.Continue;
        }
    }
}
