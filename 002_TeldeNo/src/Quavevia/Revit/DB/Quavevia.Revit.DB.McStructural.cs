/*
 * Finds the structural connection handlers in an element's own document that list the element
 * among their connected ids, returned as plain Elements.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Quavevia.Revit.DB
{
    public static class McxStructural
    {
        public static List<Element> GetStructuralConnections(this Element fi)
        {
            // Scans every handler in the document; the result is empty when none refers to the
            // element.
            var connection = new FilteredElementCollector(fi.Document).OfClass(typeof(StructuralConnectionHandler))
                                                                      .Cast<StructuralConnectionHandler>()
                                                                      .Where(h => h.GetConnectedElementIds().Contains(fi.Id))
                                                                      .Cast<Element>()
                                                                      .ToList();

            return connection;
        }
    }
}
