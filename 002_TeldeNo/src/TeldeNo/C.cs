using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>
    /// The active UI document of the running host (autodeskDocuments.Instance).
    /// </summary>
    public static class C
    {
        public static UIDocument AC => autodeskDocuments.Instance?.ActiveUIDocument;
    }

    /// <summary>
    /// The host application the helpers work in; the caller that has it (a command's ExternalCommandData) sets it.
    /// </summary>
    public static class autodeskDocuments
    {
        public static UIApplication Instance { get; set; }
    }
}
