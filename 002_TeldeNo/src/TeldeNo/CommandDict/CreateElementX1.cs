/*
 * Turns the selected wall into a window-and-door layout record. It reads the wall's parameters and
 * geometry, plus a wall type id stored earlier in a per-document text file, and computes offset
 * curves and how many windows and doors fit along them. These go to the NewWindowCreation and
 * CheckExceedLine extensions. It then appends two JSON log lines, matches the wall against the
 * records from UserApi, and fills a MemFile with keyed values before writing and flushing it. All
 * model changes, including deleting the selected wall, sit in one transaction committed at the
 * end. The per-document file must exist before this command runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using TeldeNo.Api.Api_Object;
using TeldeNo.Db;
using TeldeNo.InformationBalance;
using TeldeNo.MessageDia;
using TeldeNo.Resources;
using TeldeNo.Sql;
using Newtonsoft.Json;
using NLog;
using Application = System.Windows.Forms.Application;

using Exception = System.Exception;

namespace TeldeNo.CommandDict
{
    [Transaction(TransactionMode.Manual)]
    public class CreateElementX1 : IExternalCommand
    {
        /// <summary>
        /// Set to true when the user confirms a new type in the duplicate prompt. Nothing in this
        /// class sets it back to false, so the choice carries over to every later run while the
        /// class stays loaded. It decides which numbers are stored under windowNumber and
        /// doorNumber.
        /// </summary>
        private static bool isNewTypeConfirmed;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var uidoc = commandData.Application.ActiveUIDocument;
            var doc = uidoc.Document;
            var sel = uidoc.Selection;
            // With no selection, FirstOrDefault yields null and the command ends as Cancelled. A
            // selected element that is not a Wall makes the cast below throw.
            var idSelection = sel.GetElementIds().FirstOrDefault();
            if (idSelection == null) return Result.Cancelled;

            var wallEdit = (Wall) doc.GetElement(idSelection);

            // The body ends with break, so it runs at most once. When the document is already
            // modifiable the body is skipped, and the command still returns Succeeded.
            while (!doc.IsModifiable)
            {
                // Declared with using inside the loop. If anything throws after Start, the
                // transaction is disposed while still open, which rolls back its changes.
                using var t = new Transaction(doc, "Create Window");

                // Item1 holds the selected wall's parameter text by key and is read before the
                // transaction starts. Keys such as Height, typeId, keyId and the wall name are
                // looked up from it below.
                var ret = doc.ParseParameters(wallEdit);
                var parameter = ret.Item1;

                t.Start();

                var windowList = doc.GetWindow();

                var doorList = doc.GetDoor();

                // Takes the family's sub-ids, groups them by type name without the symbol part and
                // joins the distinct names. For example, ids named A, A and B give the text "A,
                // B".
                var windowSelector = string.Join(", ", windowList.Symbol.Family.GetSubFamIds(doc)
                    .GroupBy(id => id.GetTypeNameWithoutSymbol()).Select(f => $"{f.Key}"));

                var doorSelector = string.Join(", ", doorList.Symbol.Family.GetSubFamIds(doc)
                    .GroupBy(id => id.GetTypeNameWithoutSymbol()).Select(f => $"{f.Key}"));

                // for Date Time Now 
                var dtNow = DateTime.Now; //ปี ค.ศ.

                // The th-TH culture formats with the Thai Buddhist calendar, so the year in date
                // is 543 above the Gregorian year of dtNow. date only feeds the info text of the
                // JSON log line.
                var thai = new System.Globalization.CultureInfo("th-TH"); // เวลาเป็น ภาษา ไทย

                var date = dtNow.ToString("F", thai); // เวลา format เต็ม กำหนดด้วย ตัว F

                // for registry in window and door
                var wallTypePath = @"C:\ProgramData\TeldeNo\Type\" + doc.GetHashCode() + wallEdit.GetTypeId().IntegerValue + ".txt"; //Path for txt window type

                // The file path joins the ProgramData folder, the document hash code and the
                // selected wall's type id, as OpeningDemolishedWall and SearchButtonWall build it.
                // For example, hash 12345 and type id 678 give 12345678.txt. ReadAllLines throws
                // when no such file was written earlier.
                var listWall = File.ReadAllLines(wallTypePath);

                // The file's first line must hold an integer element id, and that element must be
                // a WallType for the cast below; otherwise the parse or the cast throws.
                var getWallOffset = uidoc.Document.GetElement(new ElementId(Int64.Parse(listWall.First())));

                var getWallKind = ((WallType) getWallOffset).WallTypeStyle().ToString();

                //for counting number 
                var wallOffsetWidth = getWallOffset.GetWallType().GetCompoundStructure().GetLayers().First()
                    .Width;

                // For Storefront and Chase types, the width used for the offset comes from the
                // user height parameter, when present, instead of the first compound layer.
                if (getWallKind == "Storefront" || getWallKind == "Chase") //if wall type is storefront or chase
                {
                    wallOffsetWidth = getWallOffset.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM)?.AsDouble() ?? wallOffsetWidth;
                }

                // Offsets the curve made from the wall's computed area by the larger of the wall
                // type width and wallOffsetWidth. For example, widths 0.5 and 0.8 give an offset
                // of 0.8. The second curve below uses the wall type width alone.
                var getCurveWithBetweenOffset = ((Curve) wallEdit.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED)
                        .AsDouble().DecimeterToEachOfUnitCalculate())
                    .CreateOffset(wallEdit.WallType.Width >= wallOffsetWidth
                        ? wallEdit.WallType.Width
                        : wallOffsetWidth, XYZ.BasisZ);
                var getCurveWithBetweenOffset2 = ((Curve) wallEdit.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED)
                        .AsDouble().DecimeterToEachOfUnitCalculate())
                    .CreateOffset(wallEdit.WallType.Width, XYZ.BasisZ);

                var windowWidth = windowList.OverallSize.Y;

                var doorWidth = doorList.OverallSize.X;

                // Counts the windows that fit: curve length over window width in decimetres, minus
                // one, rounded with ties to even. For example, length 12 and width 3 give
                // Round(3.0) = 3, and a result of 2.5 would round to 2.
                var countMidWall =
                    (int) Math.Round(
                        getCurveWithBetweenOffset.Length / Units.MillimetersToDecimeters(windowWidth.ToString("f6")) -
                        1);
                var countMidDoor =
                    (int) Math.Round(
                        getCurveWithBetweenOffset.Length / Units.MillimetersToDecimeters(doorWidth.ToString("f6")) - 1);

                XYZ getOriginOne = wallEdit.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED).AsDouble()
                    .DecimeterToEachOfUnitCalculate().GetOrigin1();

                XYZ getOriginTwo = wallEdit.get_Parameter(BuiltInParameter.HOST_AREA_COMPUTED).AsDouble()
                    .DecimeterToEachOfUnitCalculate().GetOrigin2();

                // Item1 of the result goes on to CheckExceedLine. Item2 supplies keyId, keyIdWall,
                // JointCount and logIdWall, and Item3 supplies tagCount.
                var ret2 = doc.NewWindowCreation(wallEdit, parameter, getCurveWithBetweenOffset, getWallOffset);
                var parameterForThare = ret2.Item1;
                var parameterFirst = ret2.Item2;
                var parameterMid = ret2.Item3;
                var parameterLast = ret2.Item4;

                // Item2 holds the chosen door types and Item3 the chosen window types, and the
                // first of each is taken below, so an empty array throws there. Item4 is a window
                // count used for the horizontal distance.
                var ret3 = doc.CheckExceedLine(getCurveWithBetweenOffset, uidoc, wallEdit, windowSelector, parameter,
                    parameterForThare, message, doorSelector, countMidWall, windowList, countMidDoor, doorList,
                    getWallOffset, getCurveWithBetweenOffset2);

                var doorChoice = ret3.Item2[0];
                var windowChoice = ret3.Item3[0];

                // Horizontal run covered by openings: the number of door choices times door width,
                // plus the Item4 window count times window width. For example, 2 doors of 9 and 3
                // windows of 6 give 18 + 18 = 36.
                var winDisHorizontal = (ret3.Item2.Length * Units.MillimetersToDecimeters(doorWidth.ToString("f6"))) +
                                       (ret3.Item4 * Units.MillimetersToDecimeters(windowWidth.ToString("f6")));
                var winDisVertical = parameter["Height"];

                // This record path joins the document hash code, the stored wall type's style name
                // and the project's unique id, so each style gets its own file per project, for
                // example 12345 + Storefront + the id + .txt.
                var pathText = @"C:\ProgramData\TeldeNo\Type\" + doc.GetHashCode() + getWallKind +
                               uidoc.Document.ProjectInformation.UniqueId + ".txt";

                var info = new MemFile(pathText);

                List<UserApiObject.UserData.ItemWallR> people = null;
                UserApiObject.UserData.ItemWallR find = null;
                UserApiObject.UserData.ItemWallR.Parameter find2 = null;
                int window;
                int window2;
                int window3;
                int window4;

                
                 // When the end point's text does not parse as an integer, its X coordinate
                 // truncated toward zero is used. For example, X = 12.9 gives 12.
                 window = int.TryParse(getCurveWithBetweenOffset.GetEndPoint(0).ToString(), out var w) == false
                     ? (int) getCurveWithBetweenOffset.GetEndPoint(0).X
                     : (int) w;
                
                 // Y of the first origin is formatted with no decimals before the millimetre
                 // conversion, so 3.6 becomes "4" first.
                 window2 = int.TryParse(Units.DecimeterToMillimeters(getOriginOne.Y.ToString("f0")),
                     out var w2) == false
                     ? (int) Units.DecimeterToMillimeters(getOriginOne.Y.ToString("f0"))
                     : w2;
                
                 // Wall height in Revit's internal feet times 304.8 gives millimetres, truncated
                 // by the cast. For example, 10 ft gives 3048.
                 window3 =
                     (int) (wallEdit.get_Parameter(BuiltInParameter.WALL_HEIGHT_PARAM).AsDouble() * 304.8);
                
                 // The base offset's display text must parse as a plain integer. Text with units
                 // or decimals fails, leaving window4 at 0, which the error field of the log line
                 // then reports.
                 int.TryParse(wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsValueString(),
                     out window4);

                //Writer for Logging
                var writeJsonToWindow = JsonConvert.SerializeObject(new
                {
                    info =
                        "פ! " + windowSelector +
                        " หรือ Family อื่นๆ ของ " + doc.ProjectInformation.Name + " " + date,
                    name = windowChoice,
                    error = window == 0 || window2 == 0 || window3 == 0 || window4 == 0
                        ? "มีค่า Parameter ใดค่าหนึ่ง เป็น NULL"
                        : "ปกติ"
                });

                // Writes one JSON line per run to the shared log. Its error field takes the first
                // message when any of window, window2, window3 or window4 is 0, else the second.
                File.AppendAllText(
                    @"C:\ProgramData\TeldeNo\loggingMessage.Json",
                    writeJsonToWindow + Environment.NewLine);

                //Writer for Dll
                var writerInOpen = new StreamWriter(@"C:\ProgramData\TeldeNo\loggingMessage.Json", true);

                //serialize
                var serializeJsonObj = new WindowClass
                {
                    Error = doorChoice.Name,
                    WindowName = windowChoice.Name
                };

                // A second JSON line goes to the same log file through the appending writer opened
                // above. It holds the door choice's name under Error, and the window choice's
                // name.
                var serializedJson = JsonConvert.SerializeObject(serializeJsonObj);

                writerInOpen.WriteLine(serializedJson);

                writerInOpen.Close();

                //for protect duplicate window
                while (true)
                {
                    // The enclosing loop leaves on its first pass, since both paths end in break.
                    // The records are fetched again on each run. First throws when no record
                    // matches keyId or no wall entry matches keyIdWall.
                    people = UserApi.GetAll().data.items;

                    find = people.First(x => x.keyId == parameterFirst.keyId);

                    find2 = find.w.First(x => x.kName == parameterFirst.keyIdWall);

                    var diaForLightForFindDup = @"มีชนิดหน้าต่าง หรือประตูอยู่แล้ว" + "รหัส" + " " +
                                                find2.Parameter.First().keyId + "\n" + "ต้องการสร้างใหม่หรือไม่ ?";
                    // The yes/no prompt shows only when the typeId text is "0", because && skips
                    // the dialog otherwise. Answering no, or any other typeId, leaves
                    // isNewTypeConfirmed as it was.
                    if (parameter["typeId"] == "0" && doc.ShowInfoYesNo(diaForLightForFindDup))
                    {
                        isNewTypeConfirmed = true;

                        break;
                    }

                    break;
                }

                // Values are staged in info with Add, and the Write calls further down take them
                // by key. flush runs only after the Storefront or Chase block and
                // RunCreateForWindow.
                info.Add("kName", parameterForThare.kName);
                info.Add("Architecture", parameterForThare.Architecture);
                info.Add("logId", parameterForThare.logId);
                info.Add("hardwareAll", parameterForThare.hardwareAll);
                info.Add("modeNameTypeAll", parameterForThare.modeNameTypeAll);
                info.Add("kId", parameterFirst.keyId);
                info.Add("keyId", parameter["keyId"]);
                info.Add("comment", parameter["comment"]);
                info.Add("keyIdWall", parameterFirst.keyIdWall);
                info.Add("Model_Number", parameter["Door Model/เลขที่ประเภทประตู"]);
                info.Add("Hardware_Number", parameter["ชุดอุปกรณ์/Hardware Set"]);
                info.Add("correctDoorSize", doorSelector);
                info.Add("wType", getWallOffset.Id.IntegerValue);
                info.Add("wKId", ((WallType) getWallOffset).WallTypeStyle().ToString());
                info.Add("Extrust", "CreateWindowType");
                info.Add("tagCount", parameterMid.tagCount);
                info.Add("JointCount", parameterFirst.JointCount);
                info.Add("logIdWall", parameterFirst.logIdWall);
                info.Add("WinHDistance", winDisHorizontal.ToString());
                info.Add("WinVDistance", winDisVertical.ToString());
                info.Add("windowType", doorChoice.Name);
                info.Add("windowName", windowChoice.Name);
                info.Add("windowParamNumber", windowWidth.ToString());
                // With a new type confirmed, stores how many of the window family's symbol ids
                // equal parameterFirst.keyId; otherwise it stores the typeId parameter text.
                // doorNumber below follows the same rule.
                info.Add("windowNumber", isNewTypeConfirmed
                    ? windowChoice.Symbol.Family.GetFamilySymbolIds().Count(x => parameterFirst.keyId == x).ToString()
                    : parameter["typeId"].ToString());

                info.Add("doorNumber", isNewTypeConfirmed
                    ? doorChoice.Symbol.Family.GetFamilySymbolIds().Count(x => parameterFirst.keyId == x).ToString()
                    : parameter["typeId"].ToString());

                info.Add("doorType", doorChoice.Name);
                info.Add("doorName", doorChoice.Name);
                info.Add("doorParamNumber", doorWidth.ToString());
                info.Add("wallName", parameter["Wall Name /ประเภทกำแพง"]);
                info.Add("wallWidth", Regex.Replace(
                    Units.DecimeterToMillimeters(doc.GetElement(wallEdit.GetTypeId()).LookupParameter("Width")
                        .AsValueString()), @"[^0-9]+ | ^[""'\s]+|[""'\s]+$", ""));

                //for sep data with window
                info.Add("windowWidth", Units.DecimeterToMillimeters(windowWidth.ToString("f4")));
                // Window width comes from OverallSize.Y through the decimetre conversion, while
                // this height takes OverallSize.X through the feet conversion. The door below uses
                // X for width and Z for height.
                info.Add("windowHeight", Units.FeetToMillimeters(windowList.OverallSize.X.ToString("f4")));
                info.Add("windowThick", Units.DecimeterToMillimeters(windowWidth.ToString("f6")));
                info.Add("widthWindowHole", window);
                info.Add("widthOriginPositionY", window2);
                info.Add("heightWall", window3.ToString());
                info.Add("wallOffset", window4.ToString());
                // These six window values, and the six door values further down, are fixed texts,
                // not read from the model.
                info.Add("depthWindow", "50");
                info.Add("heightWindow", "1000");
                info.Add("depthWindowHole", "150");
                info.Add("heightWindowHole", "1050");
                info.Add("yAxis", "-141");
                info.Add("widthWindowHoleMid", "150");

                //for sep data with door
                info.Add("doorWidth", Units.DecimeterToMillimeters(doorWidth.ToString("f4")));
                info.Add("doorHeight", Units.FeetToMillimeters(doorList.OverallSize.Z.ToString("f4")));
                info.Add("doorThick", Units.DecimeterToMillimeters(doorWidth.ToString("f6")));
                // The door fields reuse the hole width, origin Y, wall height and base offset
                // computed once for the window.
                info.Add("widthDoorHole", window);
                info.Add("widthOriginPositionDoorY", window2);
                info.Add("heightWallDoor", window3.ToString());
                info.Add("wallOffsetDoor", window4.ToString());
                info.Add("depthDoor", "50");
                info.Add("heightDoor", "2150");
                info.Add("depthDoorHole", "150");
                info.Add("heightDoorHole", "2200");
                info.Add("yAxisDoor", "-141");
                info.Add("widthDoorHoleMid", "150");
                // wallWidth is added a second time here, from the door width, after the type-width
                // value added above.
                info.Add("wallWidth", Units.DecimeterToMillimeters(doorWidth.ToString("f6")));

                // Each Write gets message by reference, so it can change the text Execute hands
                // back to Revit.
                info.Write("kName", ref message);
                info.Write("Architecture", ref message);
                info.Write("logId", ref message);
                info.Write("hardwareAll", ref message);
                info.Write("modeNameTypeAll", ref message);
                info.Write("kId", ref message);
                info.Write("Model_Number", ref message);
                info.Write("Hardware_Number", ref message);
                info.Write("correctDoorSize", ref message);
                info.Write("wType", ref message);
                info.Write("wKId", ref message);
                info.Write("Extrust", ref message);
                info.Write("tagCount", ref message);
                info.Write("JointCount", ref message);
                info.Write("logIdWall", ref message);
                info.Write("WinHDistance", ref message);
                info.Write("WinVDistance", ref message);
                info.Write("windowType", ref message);
                info.Write("windowName", ref message);
                info.Write("windowParamNumber", ref message);
                info.Write("windowNumber", ref message);
                info.Write("doorNumber", ref message);
                info.Write("doorType", ref message);
                info.Write("doorName", ref message);
                info.Write("doorParamNumber", ref message);
                info.Write("wallName", ref message);
                info.Write("wallWidth", ref message);

                //for window
                info.Write("windowWidth", ref message);
                info.Write("windowHeight", ref message);
                info.Write("windowThick", ref message);
                info.Write("widthWindowHole", ref message);
                info.Write("widthOriginPositionY", ref message);
                info.Write("heightWall", ref message);
                info.Write("wallOffset", ref message);
                info.Write("depthWindow", ref message);
                info.Write("heightWindow", ref message);
                info.Write("depthWindowHole", ref message);
                info.Write("heightWindowHole", ref message);
                info.Write("yAxis", ref message);
                info.Write("widthWindowHoleMid", ref message);

                //for door
                info.Write("doorWidth", ref message);
                info.Write("doorHeight", ref message);
                info.Write("doorThick", ref message);
                info.Write("widthDoorHole", ref message);
                info.Write("widthOriginPositionDoorY", ref message);
                info.Write("heightWallDoor", ref message);
                info.Write("wallOffsetDoor", ref message);
                info.Write("depthDoor", ref message);
                info.Write("heightDoor", ref message);
                info.Write("depthDoorHole", ref message);
                info.Write("heightDoorHole", ref message);
                info.Write("yAxisDoor", ref message);
                info.Write("widthDoorHoleMid", ref message);

                // For Storefront or Chase walls the wall profile is reset and extra keys record a
                // switch to another wall type. Extrust is added and written again, while Wall_Act,
                // Wall_Type, Wall_Type_kId, Height and Extend get no Write call of their own.
                // newWall.item must hold at least one entry.
                if (wallEdit.WallType.WallTypeStyle() == WallStyle.Storefront ||
                    wallEdit.WallType.WallTypeStyle() == WallStyle.Chase)
                {
                    var trueWall = wallEdit.ResetProfileStat(wallEdit.Document, parameter);
                    var newWall = ((Wall) trueWall).SearchButtonWallResetProfile(doc);
                    
                    info.Add("Extrust", "CreateWindowType");
                    info.Write("Extrust",ref message);
                    
                    info.Add("Wall_Act", "CreateOtherTypeWall");
                    info.Add("Wall_Type", newWall.item[0].wType);
                    info.Add("Wall_Type_kId", newWall.item[0].wKId);
                    // Height comes from the Unconnected Height parameter of the stored wall type
                    // element, if it has one, as the raw internal double.
                    var heightParam = uidoc.Document.GetElement(new ElementId(Int64.Parse(listWall.First()))).LookupParameter("Unconnected Height");
                    if (heightParam != null)
                        info.Add("Height", heightParam.AsDouble().ToString());
                    info.Add("Extend", parameter["Wall Name /ประเภทกำแพง"]);
                }
                
                var method = new BaseAllListMethod.CheckMethod();

                // Runs inside the open transaction, before the record is flushed and the selected
                // wall is deleted.
                method.RunCreateForWindow(wallEdit, doc, message);

                info.flush();

                // The selected wall is deleted last, inside the same transaction, so a failure
                // before Commit leaves it in place after rollback.
                doc.Delete(idSelection);

                t.Commit();

                // Processes pending Windows Forms messages after the commit, before the loop ends.
                Application.DoEvents();

                break;
            }

            return Result.Succeeded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreateElementX1()
        {
        }

        //for logging jsonToWindow
        private class WindowClass
        {
            /// <summary>
            /// Holds the door choice's name, not an error text.
            /// </summary>
            public string Error { get; set; }
            public string WindowName { get; set; }
        }
    }
}
