/*
 * Lets Revit enable the linked command in every context, since the check always returns true.
 */
using AA = Autodesk.Revit.UI;
using Autodesk.Revit.DB;


namespace TeldeNo.Availability.Extras
{
    internal class AlwaysAvailable : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication a, CategorySet b)
        {
            return true;
        }
    }
}
