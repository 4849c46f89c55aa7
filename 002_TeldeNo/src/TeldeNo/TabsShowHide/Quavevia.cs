using Autodesk.Revit.ApplicationServices;

namespace TeldeNo.TabsShowHide
{
    /// <summary>
    /// The host the add-in runs in, as McShowFilters and McHideFilters ask for it: the start records
    /// the running host's version.
    /// </summary>
    internal static class Quavevia
    {
        private static string version;

        internal static void Started(ControlledApplication application) => version = application.VersionNumber;

        internal static HostEnvironment Environment() => new HostEnvironment(version);

        internal class HostEnvironment
        {
            internal HostEnvironment(string version) { Version = version; }

            /// <summary>The host's version number, e.g. "2024".</summary>
            public string Version { get; }
        }
    }
}
