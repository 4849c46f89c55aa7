/*
 * Enables a Revit command only when the active document contains at least one ViewSchedule view.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Linq;

namespace TeldeNo.Availability.IsFound
{
    public class Schedules : IExternalCommandAvailability
    {
        public bool IsCommandAvailable(UIApplication app, CategorySet b)
        {
            int n = 0;
            try
            {
                   
                // The Where keeps every element, so Count walks the whole collection.
                var collectorschedulesviews = new FilteredElementCollector(app.ActiveUIDocument.Document).OfClass(typeof(ViewSchedule)).Where(a => true);


                n = collectorschedulesviews.Count();
                
            }
            catch (Exception ) { return false; }
          
            return n > 0;
        }
    }
}
