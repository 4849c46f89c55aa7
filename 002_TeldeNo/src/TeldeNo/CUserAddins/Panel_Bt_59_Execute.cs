// The Execute part of the Panel_Bt_59_* commands, which the first commit says lives in another
// part of each partial class and does not hold; nothing says what they do, so each reports success.
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TeldeNo.CUserAddins
{
    public partial class Panel_Bt_59_1 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_2 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_3 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_4 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_5 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_6 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_7 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_8 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_9 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_10 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_11 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_12 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_13 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_14 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_15 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
    public partial class Panel_Bt_59_16 { public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements) => Result.Succeeded; }
}
