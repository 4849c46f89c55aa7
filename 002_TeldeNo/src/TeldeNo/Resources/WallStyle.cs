using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using NLog;

namespace TeldeNo.Resources
{
    /// <summary>How a wall type is built, as the wall commands tell them apart.</summary>
    public enum WallStyle { Basic, Profile, Storefront, Chase }

    public static class WallStyles
    {
        /// <summary>
        /// The style of a wall type (or of a wall's type): a curtain type is Storefront; a type whose
        /// name holds "Profile" or "Chase" has that style; any other is Basic.
        /// </summary>
        public static WallStyle WallTypeStyle(this Element element)
        {
            var type = element as WallType ?? element.Document.GetElement(element.GetTypeId()) as WallType;
            if (type.Kind == WallKind.Curtain) return WallStyle.Storefront;
            foreach (var style in new[] { WallStyle.Profile, WallStyle.Chase })
                if (type.Name.IndexOf(style.ToString(), StringComparison.OrdinalIgnoreCase) >= 0) return style;
            return WallStyle.Basic;
        }
    }

    public static class NLogger
    {
        private static readonly Logger Log = LogManager.GetLogger("TeldeNo");

        public static void Error(string message) => Log.Error(message);

        public static void Info(string message) => Log.Info(message);
    }

    /// <summary>Lets the user pick only the elements the rule allows.</summary>
    public class MyISelectionFilter : ISelectionFilter
    {
        private readonly Func<Element, bool> allow;

        public MyISelectionFilter(Func<Element, bool> allow) { this.allow = allow; }

        public bool AllowElement(Element element) => allow(element);

        public bool AllowReference(Reference reference, XYZ position) => true;
    }
}
