// Stand-in for the host's API: the unit types of the older API (up to 2021).
namespace Autodesk.Revit.DB
{
    public enum UnitType { UT_Undefined = -2, UT_Custom = -1, UT_Length = 0, UT_Area = 1, UT_Volume = 2, UT_Angle = 3, UT_Number = 4 }
}
