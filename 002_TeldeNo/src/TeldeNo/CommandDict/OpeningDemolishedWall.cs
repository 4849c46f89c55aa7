/*
 * Checks the selected wall's parsed parameters and asks the user to pick a point on a wall. It
 * then sets the selected wall's type to the one stored in its UserApi record and writes the wall
 * settings record. The four spacing values must parse as whole numbers, K, R and height must be
 * non-zero, and top space plus height must stay below the wall's base height. The type change is
 * the only model change and has its own transaction. Any exception, a cancelled pick included, is
 * logged through NLogger and the command returns Failed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using TeldeNo.Api.Api_Object;
using TeldeNo.Db;
using TeldeNo.InformationBalance;
using TeldeNo.Resources;
using TeldeNo.Sql;
using NLog;
using Exception = System.Exception;
using File = System.IO.File;

namespace TeldeNo.CommandDict
{
    /// <summary>
    /// Reads the single selected wall's parameters, gives the selected wall the stored wall type,
    /// and records the wall settings in a per-document text file for later steps.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class OpeningDemolishedWall : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            try
            {
                UIApplication uiapp = revit.Application;
                UIDocument uidoc = uiapp.ActiveUIDocument;
                Document doc = uidoc.Document;
                Selection sel = uidoc.Selection;
                // The cast throws when the selected element is not a Wall, and the catch below
                // turns that into Failed.
                var wallEdit = (Wall)doc.GetElement(sel.GetElementIds().FirstOrDefault());

                var ret = doc.ParseParameters(wallEdit);
                var parameter = ret.Item1;
                var parameterParseFirst = ret.Item2;

                // Any empty parsed parameter stops the command before any change.
                if (parameter.Any(x => x.Value == ""))
                {
                    TaskDialog.Show("Error", "Cannot found all required parameters on this element");
                    return Result.Failed;
                }
                // ParseUnits leaves a value at 0 when its text does not parse as an integer, so
                // the zero check below also catches such input. topSpace may be 0 and is not
                // checked.
                ParseUnits(parameter, out int winHeight, out int topSpace, out int winDisK, out int winDisR);
                if (winDisK == 0 || winDisR == 0 || winHeight == 0)
                {
                    TaskDialog.Show("Error", "Value on this element must not be 0. Please check the value.");
                    return Result.Failed;
                }

                // The opening must end below the base height, and equal counts as too high. For
                // example, top space 3 plus height 12 against a base height of 15 fails.
                if (topSpace + winHeight >= wallEdit.GetBaseHeight())
                {
                    TaskDialog.Show("Error", "Opening is higher than wall, please check the parameter on selection element");
                    return Result.Failed;
                }

                List<UserApiObject.UserData.ItemWallR> people = UserApi.GetAll().data.items;

                var find = people.First(x => x.keyId == parameterParseFirst.keyId);
                // The pick accepts only elements whose category name is Walls and whose category
                // id text matches the given string. The picked wall is read, but the type change
                // below applies to the selected wall.
                var nonSelect = uidoc.Selection.PickObject(ObjectType.PointOnElement, new MyISelectionFilter(e => e.Category.Name == "Walls" && e.Category.Id.ToString() == "-2000011"), "เลือกผนัง");
                var wallTake = (Wall)doc.GetElement(nonSelect.ElementId);

                // First throws when the record has no wall entry named keyIdWall; wT is the stored
                // wall type id.
                var find2 = find.w.First(x => x.kName == parameterParseFirst.keyIdWall);

                var wallTr = find2.wT;
                var wkW = (from e in new FilteredElementCollector(doc).OfClass(typeof(WallType))
                           select e.Id).ToList();
                var wallStat = "";
                // the type change is a change of the model: it needs a transaction
                using var t = new Transaction(doc, "Change Wall Type");
                t.Start();

                // When the stored wall type id is missing from the document's wall types, a
                // Storefront type is taken in its place, but only when the selected wall is
                // Storefront or Chase; for any other wall First throws.
                if (!wkW.Contains(wallTr))
                {
                    TaskDialog.Show("พบ!","ไอดีของ "+find2.kName+" ไม่ถูกต้อง หมายความว่าเป็น ObjectID ที่"+"\n"+"เมื่อก่อนไม่ถูกต้อง กรุณาอัพเดตใหม่");
                    var changeWallO = (from WallType wallTakeST in doc.WallTypeST()
                        where wallTakeST.WallTypeStyle() == WallStyle.Storefront
                        where wallEdit.WallTypeStyle() == WallStyle.Storefront || wallEdit.WallTypeStyle() == WallStyle.Chase
                        select wallTakeST).First();
                    wallEdit.ChangeTypeId(changeWallO.Id);
                    wallStat = changeWallO.WallTypeStyle().ToString();
                }
                else
                {
                   
                    var changeWall = doc.GetElement(wallTr);
                    wallEdit.ChangeTypeId(wallTr);
                    wallStat = ((WallType)changeWall).WallTypeStyle().ToString();
                }
                // The transaction commits before the record is written, so a failure while writing
                // keeps the type change.
                t.Commit();
                
                // The file name joins the document hash code and the selected wall's type id, the
                // name CreateElementX1 reads the record by. GetHashCode is not promised to stay
                // the same from one session to the next.
                string pathText = @"C:\ProgramData\TeldeNo\Type\" + doc.GetHashCode() + wallEdit.GetTypeId().IntegerValue + ".txt";
                
                MemFile info =  new MemFile(pathText);

                // item[0] of the logged model supplies Wall_Type and Wall_Type_kId, so the model
                // must hold at least one item.
                var createModel = CreateOpening.logWallTypetoCsv(wallEdit, doc);

                info.Add("Wall_Type", createModel.item[0].wType); //create
                info.Add("Wall_Type_kId", createModel.item[0].wKId);
                // Height packs the four parsed values as height/top/K/R, for example 12/3/4/5.
                info.Add("Height", winHeight.ToString() + "/" + topSpace + "/" + winDisK + "/" + winDisR); //create

                // Storefront or Chase types are marked CreateOtherTypeWall and any other style
                // CreateWall; Extend is the wall name in both cases.
                if (wallStat == "Storefront" || wallStat == "Chase")
                {
                    TaskDialog.Show("พบ!", "ชนิดนี้ไม่สามารถสั่งทำได้และจะถูกเปลี่ยนชนิดกับ " + find2.kName + " ในภายหลัง");
                    info.Add("Wall_Act", "CreateOtherTypeWall"); //create
                    info.Add("Extend", parameter["Wall Name /ประเภทกำแพง"]);
                }
                else
                {
                    info.Add("Wall_Act", "CreateWall"); //create
                    info.Add("Extend", parameter["Wall Name /ประเภทกำแพง"]);
                }
                info.Write("Wall_Type", ref message);
                info.Write("Wall_Type_kId", ref message);
                info.Write("Height", ref message);
                info.Write("Wall_Act", ref message);
                info.Write("Extend", ref message);
                
                info.flush();
                return Result.Succeeded;
            }
            catch (Exception e)
            {
                NLogger.Error("Error in CreateWall : " + e.Message);
                NLogger.Info(e.StackTrace);
                return Result.Failed;
            }
        }

        /// <summary>
        /// Each output starts at 0, and int.TryParse sets it to 0 again on failure, so a converted
        /// text like 12.5 yields 0 and a dialog asks for whole numbers. An exception while reading
        /// or converting is shown in a dialog, not thrown.
        /// </summary>
        private static void ParseUnits(IReadOnlyDictionary<string, string> parameter, out int winHeight, out int topSpace, out int winDisK, out int winDisR)
        {
            winHeight = 0;
            topSpace = 0;
            winDisK = 0;
            winDisR = 0;
            try
            {
                var height = Units.MillimetersToDecimeters(parameter["ความสูงของหน้าต่าง (มิลลิเมตร) /Window Height (mm)"]);
                var topSpacing = Units.MillimetersToDecimeters(parameter["ระยะห่างด้านบน (มิลลิเมตร) /Top Spacing (mm)"]);
                var kWen = Units.MillimetersToDecimeters(parameter["ระยะห่างระหว่างช่องหน้าต่าง (มิลลิเมตร)/Window Spacing K (mm)"]);
                var rImen = Units.MillimetersToDecimeters(parameter["ระยะห่างระหว่างหน้าต่างที่อยู่ในแถวเดียวกัน (มิลลิเมตร)/Window Column Spacing R (mm)"]);

                bool checkHeight = int.TryParse(height, out winHeight);
                bool checkspace = int.TryParse(topSpacing, out topSpace);
                bool checkWinDisK = int.TryParse(kWen, out winDisK);
                bool checkWinDisR = int.TryParse(rImen, out winDisR);

                if (!checkHeight || !checkspace || !checkWinDisK || !checkWinDisR)
                {
                    TaskDialog.Show("Error", "โปรดอย่าใส่ค่าเศษ " + "\n" + "โปรดเเยกใส่ค่าตัวเลขใน Parameter แทน");
                }
            }
            catch (Exception e)
            {
                TaskDialog.Show("Error", "โปรดอย่าใส่ค่าเศษ " + "\n" + "โปรดเเยกใส่ค่าตัวเลขใน Parameter แทน" + e);
            }
        }
    }
}
