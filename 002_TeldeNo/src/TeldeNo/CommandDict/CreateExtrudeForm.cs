/*
 * Rebuilds the selected wall as a new host wall chosen by its Curve Wall parameter, then deletes
 * the original, all in one transaction. The wall record from UserApi is matched by the parsed
 * keyId and keyIdWall, and its stored type id picks the path. If that id is not a Profile-style
 * wall type, the parameters are checked and one of five placements is built from the window or
 * door sizes. If it is, a new host wall is made and the wall settings go to a per-project MemFile
 * record. Validation failures return Failed, and the open transaction rolls back on dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using TeldeNo.Api.Api_Object;
using TeldeNo.Db;
using TeldeNo.InformationBalance;
using TeldeNo.Resources;
using TeldeNo.Sql;
using NLog;
using Logger = NLog.Logger;
using Exception = Autodesk.Revit.Exceptions.ApplicationException;

namespace TeldeNo.CommandDict
{
    [Transaction(TransactionMode.Manual)]
    public class CreateExtrudeForm : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var uidoc = commandData.Application.ActiveUIDocument;
            var doc = uidoc.Document;
            var sel = uidoc.Selection;
            var idSelection = sel.GetElementIds().FirstOrDefault();
            // No selection ends as Cancelled before any transaction starts.
            if (idSelection == null) return Result.Cancelled;

            // Every path through the body returns, so it runs at most once. When the document is
            // already modifiable the body is skipped and the command returns Failed at the end.
            while (!doc.IsModifiable)
            {
                using var t = new Transaction(doc, "New Wall Value Update");
                // The transaction starts before validation, so each early return of Failed
                // disposes it while open and rolls it back.
                t.Start();

                var wallEdit = (Wall) doc.GetElement(idSelection);

                List<UserApiObject.UserData.ItemWallR> people = UserApi.GetAll().data.items;

                var ret = doc.ParseParameters(wallEdit);
                var parameter = ret.Item1;
                var parametersParseFirst = ret.Item2;

                //for Edit wall profile
                var findKeyIdForUpdate = people.First(x => x.keyId == parametersParseFirst.keyId);
                // First throws when UserApi has no record with the parsed keyId, or that record
                // has no wall entry named keyIdWall. Nothing in this method catches it.
                var findWallForUpdate =
                    findKeyIdForUpdate.w.First(x => x.kName == parametersParseFirst.keyIdWall);
            
                // Lists wall types in the Walls category whose style is Profile; only their ids
                // are compared with the stored one.
                var collector = new FilteredElementCollector(doc).OfClass(typeof(WallType)).OfCategory(BuiltInCategory.OST_Walls);
                var ids = from WallType wallType in collector where wallType.WallTypeStyle() == WallStyle.Profile select wallType.Id;
                
                var findWallID = false;
                
                // Checks whether the stored wall type id belongs to a Profile-style wall type
                // among the wall types in the document.
                foreach (var id in ids)
                {
                    if (id == findWallForUpdate.wT)
                    {
                        findWallID = true;
                    }
                }

                // The stored type id is not a Profile wall type. Every parsed parameter must be
                // non-empty and the wall name set before the geometry is built.
                if (findWallID == false)
                {
                    if (parameter.Any(x => x.Value == ""))
                    {
                        TaskDialog.Show("Error", "Cannot found all required parameters on this element");
                        return Result.Failed;
                    }

                    if (parameter["Wall Name /ประเภทกำแพง"] is "" or null)
                    {
                        TaskDialog.Show("Error", "Cannot found wall name");
                        return Result.Failed;
                    }

                    //for Warning message
                    var checkParameter = doc.checkBorder(wallEdit, parameter, out var winHeight, out var topSpace, out var winDisK, out var winDisR);
                
                    // checkBorder returns false to stop. It also gives the window height, top
                    // space and the K and R spacings that the placement calls below use.
                    if (!checkParameter)
                    {
                        return Result.Failed;
                    }
                
                    // Window width is OverallSize.Y and door width is OverallSize.X; half of one
                    // of them sets the sideways shift of the new wall's line.
                    var window = doc.GetWindow();
                    var width = window.OverallSize.Y;
                    var door = doc.GetDoor();
                    var doorWidth = door.OverallSize.X;
                
                    Wall createWall;
                    
                    // Outside wall: the new wall copies base offset and height. Its line is the
                    // original's curve offset by half the window width, for example a converted
                    // width of 6 gives an offset of 3.
                    if (parameter["Curve Wall /รูปทรงกำแพง"] == "Outside wall /กำแพงนอก")
                    {
                        createWall = wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);
                        
                        var z = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();

                        createWall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).Set(z);
                        createWall.LookupParameter("Unconnected Height").Set(wallEdit.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble());
                        
                        var cuList = ((LocationCurve) wallEdit.Location).Curve;
                        var vrtSp = Units.MillimetersToDecimeters(width.ToString("f4")) * 0.5;
                        var item = new List<Curve> { cuList.CreateOffset(vrtSp, XYZ.BasisZ) };
                        var xxPt = item.First().GetEndPoint(0);
                        var xxPt2 = item.First().GetEndPoint(1);
                        // Line.CreateBound keeps only the two end points, so an arc-shaped wall
                        // gets a straight chord as its new line.
                        var ln = Line.CreateBound(xxPt, xxPt2);
                        var ptch = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();
                        // The line is lifted along Z by the original base offset before it
                        // replaces the new wall's location curve.
                        var func = ln.CreateTransformed(Transform.CreateTranslation(XYZ.BasisZ * ptch));
                        ((LocationCurve) createWall.Location).Curve = func;
                    }
                    else if (parameter["Curve Wall /รูปทรงกำแพง"] == "Inside wall with window /กำแพงใน มีหน้าต่าง")
                    {
                        // Inside wall with window: the sizing call runs on the original wall and
                        // passes the new wall in. The new wall's line is not moved.
                        createWall = wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);
                        
                        wallEdit.InstanceSketchPlaneForSizeWall(wallEdit.LevelId, winDisK, winDisR, height: winHeight,
                            constraintToBaseHeight: topSpace, document: doc, newCreatedWall: createWall);
                    }
                    else if (parameter["Curve Wall /รูปทรงกำแพง"] == "Outside wall with window /กำแพงนอก มีหน้าต่าง")
                    {
                        createWall = wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);

                        var z = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();

                        createWall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).Set(z);

                       // Here the sizing call runs on the new wall itself, after its base offset
                       // is set. The shift then starts from the new wall's own curve.
                       createWall.InstanceSketchPlaneForSizeWall(wallEdit.LevelId, winDisK, winDisR, height: winHeight, constraintToBaseHeight: topSpace, document: doc, newCreatedWall: createWall);
                       
                       var cuList = ((LocationCurve) createWall.Location).Curve;
                       var vrtSp = Units.MillimetersToDecimeters(width.ToString("f4")) * 0.5;
                       var item = new List<Curve> { cuList.CreateOffset(vrtSp, XYZ.BasisZ) };
                       var xxPt = item.First().GetEndPoint(0);
                       var xxPt2 = item.First().GetEndPoint(1);
                       var ln = Line.CreateBound(xxPt, xxPt2);
                       var ptch = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();
                       var func = ln.CreateTransformed(Transform.CreateTranslation(XYZ.BasisZ * ptch));
                       ((LocationCurve) createWall.Location).Curve = func;
                    }
                    else if (parameter["Curve Wall /รูปทรงกำแพง"] == "Outside wall with door /กำแพงนอก มีประตู")
                    {
                        createWall = wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);
                        
                        // For a door, the opening height is top space plus window height, for
                        // example 3 + 21 = 24, passed through MillimetersToDecimeters before the
                        // call. The shift uses half the door width.
                        var topSpaceStat = topSpace + winHeight;
                        var z = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();
                        createWall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).Set(z);
                        createWall.InstanceSketchPlaneForSizeWall(wallEdit.LevelId, winDisK, winDisR,
                            height: Units.MillimetersToDecimeters(topSpaceStat.ToString("f4")), door: true,
                            constraintToBaseHeight: topSpace, document: doc, newCreatedWall: createWall);
                       
                        var cuList = ((LocationCurve) createWall.Location).Curve;
                        var vrtSp = Units.MillimetersToDecimeters(doorWidth.ToString("f4")) * 0.5;
                        var item = new List<Curve> { cuList.CreateOffset(vrtSp, XYZ.BasisZ) };
                        var xxPt = item.First().GetEndPoint(0);
                        var xxPt2 = item.First().GetEndPoint(1);
                        var ln = Line.CreateBound(xxPt, xxPt2);
                        var ptch = wallEdit.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble();
                        var func = ln.CreateTransformed(Transform.CreateTranslation(XYZ.BasisZ * ptch));
                        ((LocationCurve) createWall.Location).Curve = func;
                    }
                    else
                    {
                        // Any other Curve Wall value takes the same path as the
                        // inside-wall-with-window case.
                        createWall = wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);
                        
                        wallEdit.InstanceSketchPlaneForSizeWall(wallEdit.LevelId, winDisK, winDisR, height: winHeight,
                            constraintToBaseHeight: topSpace, document: doc, newCreatedWall: createWall);
                    }
                }
                else
                {
                    //for Warning message
                    var checkParameter = doc.checkBorder(wallEdit, parameter, out var winHeight, out var topSpace, out var winDisK, out var winDisR);

                    // The stored type id is a Profile wall type, so only checkBorder validates
                    // here; the empty-value and wall-name checks of the other path are not made.
                    if (!checkParameter)
                    {
                        return Result.Failed;
                    }

                    //can't name profile wall because it will link profile together with the others

                    var container = wallEdit.WallType.get_Parameter(BuiltInParameter.ALL_MODEL_TYPE_COMMENTS).AsString();
                    // container holds the wall type's type comments. It is used both as a type
                    // name to look up and as the comment value. keyId is a fresh GUID for the
                    // model built below.
                    var keyId = Guid.NewGuid().ToString();
                    var wallTypeParameter = doc.CollectorTypeWall().Where(x => x.Name == container);

                    var createModel = new NewCreateModel();

                    var createItem = new NewCreateModel.CItem();
                
                    parameter["comment"] = container;

                    foreach (var item in wallTypeParameter)
                    {
                        if (!(doc.GetElement(item.Id) is Wall)) // if searching Wall Element is not the one it will be WallType
                        {
                            var createThings = new NewCreateModel.CItem.Params()
                            {
                                wType = item.Id.IntegerValue,
                                wKId = item.Name
                            };

                            // Every matching type adds its parameters to the same createItem, and
                            // that item is added to createModel once per match.
                            createItem.kId = keyId;

                            createItem.item.Add(createThings);


                            createModel.item.Add(createItem);

                            createModel.storeKId.Add(parameter["comment"]);

                            createModel.door.createCheck = false;

                            createModel.window.createCheck = false;

                            createModel.csvKid = parameter["keyId"];

                            createModel.wallName = wallEdit.WallType.Name;

                            createModel.door.isSelect = false;

                            createModel.window.isSelect = false;
                        }
                    }

                    // A new host wall is made with the wall name; the returned wall is not kept.
                    wallEdit.CreateHostElement(wallEdit.LevelId, parameter["Wall Name /ประเภทกำแพง"], doc);

                    // for set height and top spacing
                    var createModelLogger = CreateOpening.logWallTypetoCsv(wallEdit, doc);

                    CreateOpening.logPost(wallEdit, doc);
                    
                    // Built like the record path in CreateElementX1, but with the wall type's
                    // Revit WallKind name in place of its style name.
                    string pathText = @"C:\ProgramData\TeldeNo\Type\" + doc.GetHashCode() + wallEdit.WallType.Kind + uidoc.Document.ProjectInformation.UniqueId + ".txt";
                
                    MemFile info =  new MemFile(pathText);

                    // Height packs four numbers separated by slashes, for example 21/3/12/6 for
                    // height, top space, K and R.
                    info.Add("Height", winHeight.ToString() + "/" + topSpace + "/" + winDisK + "/" + winDisR);

                    info.Add("Extend",parameter["Wall Name /ประเภทกำแพง"]);

                    info.Add("Wall_Type", createModelLogger.item[0].wType);
                    info.Add("Wall_Type_kId", createModelLogger.item[0].wKId);
                    info.Add("Wall_Act", "CreateWall");

                    info.Write("Height", ref message);
                    info.Write("Extend", ref message);
                    info.Write("Wall_Type", ref message);
                    info.Write("Wall_Type_kId", ref message);
                    info.Write("Wall_Act", ref message);

                    info.flush();
                }
                
                // On both paths the original wall is deleted after the new one exists, inside the
                // same transaction.
                doc.Delete(idSelection);

                t.Commit();
            
                return Result.Succeeded;
            }

            return Result.Failed;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProcessElements(Document doc, List<Element> elements) { }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateElementDirectShape(Document doc, Element element)
        {
            // Shows only the count of solids gathered from the element by the Solids extension;
            // doc is not used and nothing is created.
            List<Solid> solids = element.Solids();
            TaskDialog.Show("DS", "Solids = " + solids.Count.ToString());
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateSphereDirectShape(Document doc)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreateExtrudeForm()
        {
        }
    }
}
