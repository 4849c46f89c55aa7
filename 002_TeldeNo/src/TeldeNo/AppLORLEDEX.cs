using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>The host application the selection helpers work in.</summary>
    public static class AppLORLEDEX
    {
        public static UIApplication UiApp { get; set; }
    }
}
