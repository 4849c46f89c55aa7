/*
 * Replaces the selected wall or curve element with a new wall shifted sideways, once for each
 * parameter named Offset on it. The shift is a twelfth of a wall width, signed by the Offset
 * value. The new wall goes at minus that distance and a model line at plus it, and hosted windows
 * and doors visible in the active view are moved by it. The original's Offset values are then
 * zeroed and it is deleted before the transaction commits. Anything else selected, or no
 * selection, returns Cancelled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace TeldeNo.CommandDict
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
    [Transaction(TransactionMode.Manual)]
    public class OffsetElement : IExternalCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIDocument uidoc = commandData.Application.ActiveUIDocument;
            Document doc = uidoc.Document;
            Selection sel = uidoc.Selection;
            var pickedObjId = sel.GetElementIds().FirstOrDefault(); // take 1 element

            var pickObj = pickedObjId == null ? null : doc.GetElement(pickedObjId);

            if (pickObj is Wall wallObj) //wall
            {
                // All steps below, including deleting the original wall, share this one
                // transaction.
                var t = new Transaction(doc, "Wall Offset");

                t.Start();

                double extrust = 0;

                List<Curve> copyCurve;
                List<Curve> curveWall;

                // Runs once per parameter named Offset. With no such parameter nothing is created,
                // and the wall is only zeroed and deleted below.
                foreach (var parm in wallObj.Parameters.OfType<Parameter>().Where(parm => parm.Definition.Name == "Offset"))
                {
                    var curveWallWith = wallObj.Width;

                    // The shift is a twelfth of the wall width, negative only when Offset is below
                    // zero; Offset 0 counts as positive. For example, width 1.0 with Offset -5
                    // gives -0.0833.
                    extrust = wallObj.Location is LocationCurve lc ? curveWallWith / 12 * (parm.AsDouble() >= 0 ? 1 : -1) : 0;

                    // copyCurve lies at +extrust and curveWall at -extrust, both offset with the
                    // active view's direction as the normal, so which side each lands on depends
                    // on the view.
                    copyCurve = new List<Curve> { ((LocationCurve) wallObj.Location).Curve.CreateOffset(extrust, doc.ActiveView.ViewDirection) };

                    curveWall = new List<Curve> { ((LocationCurve) wallObj.Location).Curve.CreateOffset(-extrust, doc.ActiveView.ViewDirection) };
                    
                    // WarningFailurer returns Continue without deleting or resolving any failure,
                    // so failures pass on to Revit's usual handling. A new one replaces the
                    // options on every pass.
                    var p = new WarningFailurer();
                    t.SetFailureHandlingOptions(t.GetFailureHandlingOptions().SetFailuresPreprocessor(p));
                    
                    // The new wall is non-structural and placed on the original's level; its type
                    // is then copied from the original.
                    var trueWall = Wall.Create(doc, curveWall.First(), wallObj.LevelId, false);

                    trueWall.WallType = wallObj.WallType;

                    try
                    {
                        // For a type whose category is named Float, only the line is set.
                        // Otherwise base constraint, top constraint, base offset, line and
                        // unconnected height are copied. An exception ends the copies where it
                        // occurs and is only written to the debug output.
                        if (wallObj.WallType.Category.Name == "Float")
                        {
                            ((LocationCurve) trueWall.Location).Curve = curveWall.First();
                        }
                        else
                        {
                            // Height is read before the constraints change, then applied last,
                            // after the location curve is set.
                            var trueWallHeight = wallObj.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble();

                            trueWall.get_Parameter(BuiltInParameter.WALL_BASE_CONSTRAINT).Set(wallObj.get_Parameter(BuiltInParameter.WALL_BASE_CONSTRAINT).AsElementId());
                            trueWall.get_Parameter(BuiltInParameter.WALL_HEIGHT_TYPE)
                                .Set(trueWall.Document.GetElement(wallObj.get_Parameter(BuiltInParameter.WALL_HEIGHT_TYPE).AsElementId()).Id);
                            trueWall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).Set(wallObj.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble());

                            ((LocationCurve) trueWall.Location).Curve = curveWall.First();
                            
                            trueWall.LookupParameter("Unconnected Height").Set(trueWallHeight);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.StackTrace);
                    }
                    

                    foreach (var line in copyCurve)
                    {
                        // The model line is placed on the active view's sketch plane, or, when the
                        // view has none (a 3D view), on a horizontal plane through the line.
                        var createLine = doc.Create.NewModelCurve(line, doc.ActiveView.SketchPlane ?? SketchPlane.Create(doc, Plane.CreateByNormalAndOrigin(XYZ.BasisZ, line.GetEndPoint(0))));
                    }

                    // Only family instances visible in the active view are checked, so hosted
                    // windows and doors hidden there are not moved.
                    var isinstance = new FilteredElementCollector(doc, doc.ActiveView.Id)
                        .OfClass(typeof(FamilyInstance)).ToElements();
                    var selectionBox = new List<Element>();
                    
                    foreach (var isin in isinstance)
                    {
                        if (isin.Category.Name == "Windows")
                        {
                            var window = (FamilyInstance) isin;
                            if (window.Host != null && window.Host.Id == wallObj.Id)
                            {
                                selectionBox.Add(window);
                            }
                        }

                        if (isin.Category.Name == "Doors")
                        {
                            var door = (FamilyInstance) isin;
                            if (door.Host != null && door.Host.Id == wallObj.Id)
                            {
                                selectionBox.Add(door);
                            }
                        }
                    }

                   // The collected windows and doors are moved by extrust, the model line's offset
                   // distance, through the Move extension.
                   doc.Move(selectionBox, extrust);
                }

                // Offset is zeroed on the original right before it is deleted, in the same
                // transaction.
                foreach (var parm in wallObj.Parameters.OfType<Parameter>()
                    .Where(parm => parm.Definition.Name == "Offset"))
                    parm.Set(0);

                doc.Delete(wallObj.Id);
                
                t.Commit();
            }
            else if (pickObj is CurveElement) //detail
            {
                var t = new Transaction(doc, "Curve Offset");

                t.Start();

                double extrust = 0;

                List<Curve> copyCurve;
                List<Curve> curveWall;

                // The curve has no wall type: the new wall takes the first wall type, as Wall.Create
                // does, and the distance comes from that type's width.
                var wallType = (WallType)new FilteredElementCollector(doc).OfClass(typeof(WallType)).FirstElement();

                foreach (var parm in ((CurveElement)pickObj).Parameters.OfType<Parameter>().Where(parm => parm.Definition.Name == "Offset"))
                {
                    var curveWallWith = wallType.Width;

                    // Same shift rule as for walls: a twelfth of that type's width, signed by
                    // Offset.
                    extrust = ((CurveElement)pickObj).Location is LocationCurve lc ? curveWallWith / 12 * (parm.AsDouble() >= 0 ? 1 : -1) : 0;

                    copyCurve = new List<Curve> { ((LocationCurve)((CurveElement)pickObj).Location).Curve.CreateOffset(extrust, doc.ActiveView.ViewDirection) };

                    curveWall = new List<Curve> { ((LocationCurve)((CurveElement)pickObj).Location).Curve.CreateOffset(-extrust, doc.ActiveView.ViewDirection) };

                    var p = new WarningFailurer();

                    t.SetFailureHandlingOptions(t.GetFailureHandlingOptions().SetFailuresPreprocessor(p));

                    var trueWall = Wall.Create(doc, curveWall.First(), pickObj.LevelId, false);

                    trueWall.WallType = wallType;

                    try
                    {
                        if (wallType.Category.Name == "Float")
                        {
                            ((LocationCurve)trueWall.Location).Curve = curveWall.First();
                        }
                        else
                        {
                            // The curve element is read for wall parameters here. An exception
                            // from reading or setting any of them ends these copies and goes only
                            // to the debug output.
                            var trueWallHeight = pickObj.get_Parameter(BuiltInParameter.WALL_USER_HEIGHT_PARAM).AsDouble();

                            trueWall.get_Parameter(BuiltInParameter.WALL_BASE_CONSTRAINT).Set(pickObj.get_Parameter(BuiltInParameter.WALL_BASE_CONSTRAINT).AsElementId());

                            trueWall.get_Parameter(BuiltInParameter.WALL_HEIGHT_TYPE).Set(trueWall.Document.GetElement(pickObj.get_Parameter(BuiltInParameter.WALL_HEIGHT_TYPE).AsElementId()).Id);
                            trueWall.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).Set(pickObj.get_Parameter(BuiltInParameter.WALL_BASE_OFFSET).AsDouble());

                            ((LocationCurve)trueWall.Location).Curve = curveWall.First();

                            trueWall.LookupParameter("Unconnected Height").Set(trueWallHeight);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.WriteLine(e.StackTrace);
                    }


                    foreach (var line in copyCurve)
                    {
                        var createLine = doc.Create.NewModelCurve(line, doc.ActiveView.SketchPlane ?? SketchPlane.Create(doc, Plane.CreateByNormalAndOrigin(XYZ.BasisZ, line.GetEndPoint(0))));

                        // Unlike the wall path, the model line takes the picked curve's line
                        // style.
                        createLine.LineStyle = ((CurveElement)pickObj).Document.GetElement(((CurveElement)pickObj).LineStyle.Id);

                    }

                    var isinstance = new FilteredElementCollector(
                        pickObj.Document, ((Element) pickObj).Document.ActiveView.Id)
                        .OfClass(typeof(FamilyInstance))
                        .ToElements();

                    var selectionBox = new List<Element>();

                    foreach (var isin in isinstance)
                    {
                        var saWindow = isin.Category.Name == "Windows";
                        // The collector is limited to FamilyInstance, so this cast holds for every
                        // element.
                        var getBeHost = (FamilyInstance)isin;

                        if (saWindow && getBeHost.Host != null && getBeHost.Host.Id == pickObj.Id)
                        {
                            selectionBox.Add(isin);
                        }

                        if (isin.Category.Name == "Doors" && ((FamilyInstance)isin).Host != null && ((FamilyInstance)isin).Host.Id == pickObj.Id)
                        {
                            selectionBox.Add(isin);
                        }
                    }

                    doc.Move(selectionBox, extrust);
                }

                foreach (var parm in ((CurveElement)pickObj).Parameters.OfType<Parameter>()
                    .Where(parm => parm.Definition.Name == "Offset"))
                    parm.Set(0);

                doc.Delete(pickObj.Id);

                t.Commit();
            }
            else
            {
                // No selection, or an element that is neither a Wall nor a CurveElement, ends as
                // Cancelled with nothing changed.
                return Result.Cancelled;
            }
            
            return Result.Succeeded;
        }

        /// <summary>
        /// Failures preprocessor that leaves every failure as it is and lets processing continue.
        /// </summary>
        public class WarningFailurer : Autodesk.Revit.DB.IFailuresPreprocessor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
            {
                return FailureProcessingResult.Continue;
            }
        }
    }
}
