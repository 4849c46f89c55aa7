// Stand-in for the host's API: the unit types of the older API (up to 2021).
namespace Autodesk.Revit.DB
{
    public enum UnitType { UT_Custom = -1, UT_Length = 0 }
}
