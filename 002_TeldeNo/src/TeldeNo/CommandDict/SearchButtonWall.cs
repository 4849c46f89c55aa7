/*
 * Sets the selected wall's type to the one stored for it in the UserApi record, then writes the
 * wall settings record. Validation goes through checkBorder instead of local parsing, no extra
 * pick is asked for, and no Extend key is written. The type change runs in its own transaction,
 * committed before the record is written. Any exception is logged through NLogger and returns
 * Failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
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
    [Transaction(TransactionMode.Manual)]
    public class SearchButtonWall : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            try
            {
                UIApplication uiapp = commandData.Application;
                UIDocument uidoc = uiapp.ActiveUIDocument;
                Document doc = uidoc.Document;
                Selection sel = uidoc.Selection;
               
                // A non-wall selection makes the cast throw into the catch, which returns Failed.
                var wallEdit = (Wall) doc.GetElement(sel.GetElementIds().FirstOrDefault());
                
                var ret = doc.ParseParameters(wallEdit);
                var parameter = ret.Item1;
                var parameterParseFirst = ret.Item2;
                
                // checkBorder returns false to stop. It also gives the window height, top space
                // and K and R spacings stored in Height below.
                var checkParameter = doc.checkBorder(wallEdit, parameter, out var winHeight, out var topSpace, out var winDisK, out var winDisR);

                if (!checkParameter)
                {
                    return Result.Failed;
                }

                List<UserApiObject.UserData.ItemWallR> people = UserApi.GetAll().data.items;

                var find = people.First(x => x.keyId == parameterParseFirst.keyId);

                // First throws when no record has the parsed keyId or the record has no wall entry
                // named keyIdWall; wT is the stored wall type id.
                var wallTr = find.w.First(x => x.kName == parameterParseFirst.keyIdWall).wT;
                
                var getParaWall = (from e in new FilteredElementCollector(doc).OfClass(typeof(WallType))
                                   select e.Id).ToList();

                var wallStat = "";
                // the type change is a change of the model: it needs a transaction
                using var t = new Transaction(doc, "Change Wall Type");
                t.Start();
                
                // When the stored type id is not among the document's wall types, a Storefront
                // type is used instead, only when the selected wall is Storefront or Chase;
                // otherwise First throws.
                if (!getParaWall.Contains(wallTr))
                {
                    TaskDialog.Show("พบ!", "ไอดีของ " + wallEdit.WallType.Name + " ไม่ถูกต้อง หมายความว่าเป็น ObjectID ที่" + "\n" + "เมื่อก่อนไม่ถูกต้อง กรุณาอัพเดตใหม่");
                    var changeWallO = (from wallTakeST in doc.WallTypeST()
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
                // Committed before the record is written, so a later failure keeps the new type.
                t.Commit();
                
                if (wallStat == "Storefront" || wallStat == "Chase")
                {
                    // The dialog repeats the record lookup to show the wall entry's name.
                    TaskDialog.Show("พบ!", "ชนิดนี้ไม่สามารถสั่งทำได้และจะถูกเปลี่ยนชนิดกับ " + find.w.First(x => x.kName == parameterParseFirst.keyIdWall).kName + " ในภายหลัง");
                }

                // Uses the same path scheme as OpeningDemolishedWall, so for the same document and
                // wall type both commands write to one file.
                string pathText = @"C:\ProgramData\TeldeNo\Type\" + doc.GetHashCode() + wallEdit.GetTypeId().IntegerValue + ".txt";
                
                MemFile info =  new MemFile(pathText);

                var createModel = CreateOpening.logWallTypetoCsv(wallEdit, doc);

                info.Add("Wall_Type", createModel.item[0].wType); //create
                info.Add("Wall_Type_kId", createModel.item[0].wKId);
                info.Add("Height", winHeight.ToString() + "/" + topSpace + "/" + winDisK + "/" + winDisR); //create
                // Wall_Act is CreateOtherTypeWall for Storefront or Chase, else CreateWall, as in
                // OpeningDemolishedWall.
                info.Add("Wall_Act", wallStat == "Storefront" || wallStat == "Chase" ? "CreateOtherTypeWall" : "CreateWall"); //create

                info.Write("Wall_Type", ref message);
                info.Write("Wall_Type_kId", ref message);
                info.Write("Height", ref message);
                info.Write("Wall_Act", ref message);

                info.flush();

                return Result.Succeeded;
            }
            catch (Exception e)
            {
                // Every exception in the command, including a failed lookup or type change, is
                // logged and turned into Failed. A transaction still open at that point is rolled
                // back when the using disposes it.
                NLogger.Error("Error in SearchButtonWall : " + e.Message);
                NLogger.Info(e.StackTrace);
                return Result.Failed;
            }
        }
    }
}
