using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
  /// <summary>
  /// Every extension here returns null for any grid, so callers must handle a null loop or
  /// reference. The grid's face and curve are McxGrid's.
  /// </summary>
  public static class McGrid
  {
    public static Autodesk.Revit.DB.CurveLoop ToCurveLoop(this Autodesk.Revit.DB.Grid grid)
    {
      return null;
    }

    public static Autodesk.Revit.DB.Reference GetReference(this Autodesk.Revit.DB.Grid grid)
    {
      return null;
    }
  }


}
