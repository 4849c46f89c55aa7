/*
 * Supplies a failures preprocessor that deletes every failure message of Warning severity in the
 * transaction it is attached to, leaves errors and other severities in place, and returns Continue
 * so the commit proceeds.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    public static partial class Mc_Opening
    {
        public class WarningFailurer : IFailuresPreprocessor
        {
            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                var failuresMessages = failuresAccessor.GetFailureMessages();
                foreach (var message in failuresMessages)
                {
                    var transaction = failuresAccessor.GetTransactionName();
                    if (message.GetSeverity() == FailureSeverity.Warning)
                    {
                        failuresAccessor.DeleteWarning(message);
                    }
                }

                return FailureProcessingResult.Continue;
            }
        }
    }
}
