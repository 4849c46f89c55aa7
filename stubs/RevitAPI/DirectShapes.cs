// Stand-in for the host's API: global parameters and direct shapes, named by the document helpers.
namespace Autodesk.Revit.DB
{
    public partial class GlobalParameter : Element { }
    public partial class DirectShape : Element { }
}
