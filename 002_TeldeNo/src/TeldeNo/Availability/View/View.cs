/*
 * Availability checks named after view kinds for Revit ribbon commands. Each returns true without
 * reading the active view or the selection, so a command is enabled in 3D views, schedules, sheets
 * and other views alike.
 */
using AA = Autodesk.Revit.UI;
using Autodesk.Revit.DB;

namespace TeldeNo.Availability.View
{
    /// <summary>
    /// Not3D and View3D both return true, so a 3D view enables commands under either class.
    /// </summary>
    public class Not3D : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }

    public class View3D : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }

    public class NotSchedule : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class Schedule : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }
    public class NotDrawingSheet : AA.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(AA.UIApplication app, CategorySet b)
        {
            return true;
        }
    }

}
