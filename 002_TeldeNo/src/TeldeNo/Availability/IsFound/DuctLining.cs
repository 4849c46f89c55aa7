/*
 * Supplies availability checks that Revit queries to decide whether a ribbon command is enabled,
 * with one class per element kind. Every method here ignores the application and the category set
 * of the current selection and returns true, so each linked command stays enabled whatever is
 * selected or open. The classes share no state and need no call order.
 */
using AA = Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.IsFound
{
    /// <summary>
    /// Returns true even when the selection holds no duct lining elements, because b is never
    /// inspected.
    /// </summary>
    public class DuctLinings : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class DuctInsulations : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class PipeInsulations : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }

    /// <summary>
    /// Indented differently from its siblings but behaves the same, returning true for any
    /// selection, including an empty one.
    /// </summary>
    public class Pipes : AA.IExternalCommandAvailability
        {
            public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
            {
                return true;
            }
        }
    public class DuctTerminals : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class DuctAccessory : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class PipeFittings : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class PipeAccessory : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class Sprinklers : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class PlumbingFixtures : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    /// <summary>
    /// Being named for systems does not change the result, because the check looks neither at
    /// piping systems in the model nor at app.
    /// </summary>
    public class PipingSystems : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class DuctSystems : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    /// <summary>
    /// Like the rest, this check also returns true when no document is open, since app is not
    /// consulted.
    /// </summary>
    public class FlexPipes : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
}
