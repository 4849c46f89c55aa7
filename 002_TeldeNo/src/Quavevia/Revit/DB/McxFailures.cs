/*
 * Provides a nested IFailuresPreprocessor that can be attached to a Revit transaction to handle
 * its failures before commit. The outer class and the nested class each validate their license in
 * their own static constructors. Because a nested type's static constructor runs independently,
 * using WarningFailurer alone triggers only its own check.
 */
using Autodesk.Revit.DB;
using Licensing4;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Quavevia.Revit.DB
{
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class McxFailures
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        static McxFailures()
        {
            // Any LicenseException thrown here surfaces as a TypeInitializationException on the
            // first use of McxFailures.
            LicenseManager.Validate(typeof(McxFailures));
        }

        [LicenseProvider(typeof(ActivationLicenseProvider))]
        public class WarningFailurer : IFailuresPreprocessor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            static WarningFailurer()
            {
                // This check runs on the first construction of WarningFailurer, separately from
                // the McxFailures check.
                LicenseManager.Validate(typeof(WarningFailurer));
            }

            #region Implementation of IFailuresPreprocessor

            /// <inheritdoc />
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                return default(FailureProcessingResult);
            }
            #endregion Implementation of IFailuresPreprocessor
        }
    }
}
