// Stand-in for the host's API: view filter elements and the temporary view modes the filter windows use.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    // A view filter's element filter can be replaced.
    public partial class ParameterFilterElement
    {
        public bool SetElementFilter(ElementFilter elementFilter)
        {
            Document.EnsureModifiable();
            var old = filter;
            Document.RecordUndo(() => filter = old);
            filter = elementFilter;
            return true;
        }
    }

    public enum TemporaryViewMode { TemporaryHideIsolate = 1, TemporaryViewProperties = 5 }

    // A view's temporary mode: the elements isolated in it and the template whose properties it shows.
    public partial class View
    {
        private List<ElementId> isolated = new List<ElementId>();

        public ElementId TemporaryViewPropertiesId { get; private set; } = ElementId.InvalidElementId;

        public void IsolateElementsTemporary(ICollection<ElementId> ids) => isolated = ids.ToList();

        public void DisableTemporaryViewMode(TemporaryViewMode mode)
        {
            if (mode == TemporaryViewMode.TemporaryHideIsolate) isolated.Clear();
            if (mode == TemporaryViewMode.TemporaryViewProperties) TemporaryViewPropertiesId = ElementId.InvalidElementId;
        }

        public bool EnableTemporaryViewPropertiesMode(ElementId templateId)
        {
            TemporaryViewPropertiesId = templateId;
            return true;
        }
    }
}

namespace Autodesk.Revit.DB
{
    public enum ElementReferenceType { REFERENCE_TYPE_NONE = 0 }

    // The picks are of whole elements.
    public partial class Reference
    {
        public ElementReferenceType ElementReferenceType => ElementReferenceType.REFERENCE_TYPE_NONE;
    }
}
