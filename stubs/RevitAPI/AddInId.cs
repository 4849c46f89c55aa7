// Stand-in for the host's API: the add-in id commands declare, and the text note type.
using System;

namespace Autodesk.Revit.DB
{
    public partial class AddInId
    {
        public AddInId(Guid guid) { }
    }

    public partial class TextNote : Element { }
}
