/*
 * Revit calls IsCommandAvailable to enable or disable a command, which here is enabled only when
 * the active document holds at least one ImportInstance element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class CADLinks : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;

            try
            {
                // The Where keeps every element, so Count walks the whole collection.
                var collectorimport = new FilteredElementCollector(app.ActiveUIDocument.Document).OfClass(typeof(ImportInstance))
                              .Where(a => true);

                n = collectorimport.Count();

            }
            catch (Exception)
            {

                // Any exception while reading the document disables the command instead of
                // propagating.
                return false;
            }


            return n > 0;

        }

       
    }
}
