using System;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>
    /// Tells the user about an exception a helper caught, naming the class and the place (code) it came from.
    /// </summary>
    public static class InitMessage
    {
        public static void Exception(string cls, string code, Exception ex)
        {
            TaskDialog.Show($"{cls} {code}", ex.Message);
        }
    }
}
