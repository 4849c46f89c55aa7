using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    /// <summary>
    /// Carries an edge with its face and reference; nothing here requires the three to match.
    /// </summary>
    public class UEdge
    {
        #region Properties

        public Edge Edge { get; set; }

        public Face Face { get; set; }

        public Reference Reference { get; set; }
        #endregion

        #region Constructors

        public UEdge(Edge _Instance, Face face, Reference refx)
        {
            Edge = _Instance;
            Face = face;
            Reference = refx;

        }
        #endregion
    } //UEdge class
} // namespace
