// Stands in for the host's API: viewports, which place views on sheets (owner view = the sheet).
namespace Autodesk.Revit.DB
{
    public partial class Viewport : Element
    {
        public ElementId ViewId { get; set; } = ElementId.InvalidElementId;
        public ElementId SheetId => OwnerViewId;
    }
}
