/*
 * Inspects each failure message when a transaction commits, rolling the transaction back if three
 * or more resolutions were attempted or a family type cannot be made, otherwise continuing.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace ValbeRa.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
  FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> fmas
              = failuresAccessor.GetFailureMessages();

            foreach (FailureMessageAccessor fma in fmas)
            {
                // Three or more attempted resolution types means retries keep failing, so the user
                // is warned before rollback.
                if (failuresAccessor.GetAttemptedResolutionTypes(fma).Count >= 3)
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Error",
                      "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                else if (fma.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            return FailureProcessingResult.Continue;
        }
    }
}
