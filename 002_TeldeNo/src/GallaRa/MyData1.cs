/*
 * Declares a plain data class holding a double array and a static operator whose setter discards
 * its arguments and whose generic getter returns default(T), null for reference types.
 */
using NLog;
using Autodesk.Revit.DB;

namespace GallaRa
{
    public class MyData1
    {
        public double[] doubleArray;
    }

    public class SuperEasyCoolDataOperator
    {
        private const string SingleStringFieldName = "SingleStringForAll";

        public static void SetDataToElement(string id, object o, Element e)
        {

        }

        public static T GetDataFromElement<T>(string id, Element e)
        {
            return default;
        }
    }
}
