// Stand-in for the host's API: host-object types and the tessellated shape builder (the shape kernel is not rebuilt:
// Build gives an empty result).
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public partial class FloorType : HostObjAttributes { }
    public partial class CeilingType : HostObjAttributes { }
    public partial class RoofType : HostObjAttributes { }

    public partial class TessellatedShapeBuilderResult
    {
    }

}

