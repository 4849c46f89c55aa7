#region Namespaces
using System.Collections.Generic;
using System.ComponentModel;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.UI;
using SpaceSegments;
#endregion

namespace SpaceRouting
{
    #region Space Updater


    /// <summary>
    /// Relates the segments of spaces to each other 
    /// </summary>
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    internal class SpaceRouter
    {
        static SpaceRouter()
        {
            LicenseManager.Validate(typeof(SpaceRouter));
        }

        #region Private methods 

        /// <summary>
        /// Given a dictionary of edges, and all the edges, map every edge 
        /// to the first edge it connects to
        /// </summary>
        /// <param name="edgeDictionary"></param>
        /// <param name="edges"></param>
        private void MapConnectedSegments(Dictionary<SpaceSegment, SpaceSegment> edgeDictionary, List<SpaceSegment> edges)
        {
            // A null dictionary means nothing is mapped; edges itself must not be null.
            if (edgeDictionary == null)
                return;
            foreach (SpaceSegment edge1 in edges)
            {
                // Stops at the first match in list order, so a segment joined at both ends keeps
                // only the earlier neighbor; segments with no match get no key.
                foreach (SpaceSegment key in edges)
                    {
                        if (edge1.IsConnectedTo(key))
                        {
                            // The indexer overwrites, so running again on the same dictionary
                            // replaces earlier entries.
                            edgeDictionary[edge1] = key;
                            break;
                        }
                    }
            }
        }
        #endregion // Private methods
    }
    #endregion // Space Updater
}
