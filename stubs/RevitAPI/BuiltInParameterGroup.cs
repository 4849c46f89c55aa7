// Stand-in for the host's API: the parameter groups of the older API. Values only need to be distinct.
namespace Autodesk.Revit.DB
{
    public enum BuiltInParameterGroup
    {
        INVALID = -1, PG_CONSTRAINTS = -5000000, PG_DATA = -5000001, PG_GENERAL = -5000002, PG_GEOMETRY = -5000003,
        PG_IDENTITY_DATA = -5000004, PG_TEXT = -5000005
    }
}
