/*
 * Enables a Revit command only when the active document contains at least one RevitLinkType
 * element.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class RevitLinks : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;
            try
            {

               // RevitLinkType matches link types rather than placed link instances, so a link
               // type with no instance still counts.
               var  collectorlinksloaded = new FilteredElementCollector(app.ActiveUIDocument.Document)
                           .OfClass(typeof(RevitLinkType)).Where(a => true);

                
               n = collectorlinksloaded.Count();
            }
            catch (Exception)
            {

                // Any exception while querying the document disables the command.
                return false;
            }

            return n > 0;
        }
    }
}
