// The host example's command line:
//   mono RevitHost.exe <manifest> [--model <model.json>] [--pick <ids>] [--click "<button text>"]...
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
                Console.Error.WriteLine("usage: RevitHost.exe <manifest> [--model <model.json>] [--pick <ids>] [--click \"<button text>\"]...");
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
            var clicks = args.Where((a, i) => i > 0 && args[i - 1] == "--click").ToList();
            if (clicks.Count == 0) return 0;
            foreach (var click in clicks)
            {
                Console.WriteLine("Click \"" + click + "\"");
                Console.WriteLine(host.Click(click));
            }
            if (host.Ribbon() != ribbon) Console.Write("Ribbon after:\n" + host.Ribbon());
            Console.WriteLine("Model after:");
            Console.Write(host.Model());
            return 0;
        }
    }
}
