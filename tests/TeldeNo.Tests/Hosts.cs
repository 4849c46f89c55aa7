using System.IO;
using RevitHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeldeNo.Tests
{
    /// <summary>Starts an add-in in the host example the way the README's commands do.</summary>
    internal static class Hosts
    {
        internal static string Dir => System.AppDomain.CurrentDomain.BaseDirectory;

        internal static Host Start(string manifest, string model = "example-model.json")
        {
            global::TeldeNo.C.AC = null; // a new host session has no active document yet
            var host = new Host();
            host.Start(Path.Combine(Dir, manifest));
            if (model != null) host.LoadModel(Path.Combine(Dir, model));
            return host;
        }

        internal static Host TeldeNo(string model = "example-model.json") => Start("TeldeNo.addin", model);

        /// <summary>Each host is a fresh host process: the add-in's once-per-process ribbon flag starts unset.</summary>
        internal static Host Quavevia(string model = "example-model.json")
        {
            global::Quavevia.UIRibbon.IsRibbonLoaded = false;
            return Start("Quavevia.addin", model);
        }
    }
}
