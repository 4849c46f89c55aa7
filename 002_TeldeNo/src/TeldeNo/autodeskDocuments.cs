using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>
    /// The host application the helpers work in; the caller that has it (a command's ExternalCommandData) sets it.
    /// </summary>
    public static class autodeskDocuments
    {
        public static UIApplication Instance { get; set; }
    }
}
