using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
    /// <summary> Revision. </summary>

    public static class McxRevision
    {
        /// <summary> A Revision extension method that clouds. </summary>
        /// <param name="revision"> The revision to act on. </param>
        /// <returns> A list of. </returns>
        public static List<RevisionCloud> Clouds(this Revision revision) => null;
    }
}
