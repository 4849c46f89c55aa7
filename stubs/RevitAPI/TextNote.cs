// Stand-in for the host's API: the text note type.
using System;

namespace Autodesk.Revit.DB
{
    public partial class TextNote : Element { }
}
