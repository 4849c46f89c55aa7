// The host example's command line:
//   mono RevitHost.exe <manifest> [--model <model.json>] [--pick <ids>] [--click "<button text>"]... [--available <rule class>]
// Each --click clicks one button, in order, in the same session.
using System;
using System.Linq;

namespace RevitHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: RevitHost.exe <manifest> [--model <model.json>] [--pick <ids>] [--click \"<button text>\"]... [--available <rule class>]");
                return 2;
            }
            string Option(string name) { var i = Array.IndexOf(args, name); return i >= 0 && i + 1 < args.Length ? args[i + 1] : null; }
            var host = new Host();
            host.Start(args[0]);
            var ribbon = host.Ribbon();
            Console.Write(ribbon);
            var model = Option("--model");
            if (model != null) host.LoadModel(model);
            var pick = Option("--pick");
            if (pick != null) host.Pick(pick.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse));
            var rule = Option("--available");
            if (rule != null) Console.WriteLine("Available " + rule + ": " + host.IsAvailable(rule));
            // each --click in turn, in the one session
            for (var i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] != "--click") continue;
                var click = args[++i];
                Console.WriteLine("Click \"" + click + "\"");
                var result = host.Click(click);
                Console.WriteLine(result);
                Console.WriteLine("Model after:");
                Console.Write(host.Model());
            }
            if (host.Ribbon() != ribbon) Console.Write("Ribbon after:\n" + host.Ribbon());
            return 0;
        }
    }
}
