/*
 * Relates doors, windows and Openings to the walls around them and the rooms they serve, either in
 * the host document or through a Revit link. Walls are host walls wider than 5 mm that pass a
 * BoundingBoxContainsPointFilter built from the element's bounding box, and their widths give the
 * opening's wall thickness. Room lookup needs a wall and its inside face, then keeps every room of
 * the host or linked document that IsToSpatial accepts, returned as ElementLink values.
 * GetRayNormal casts a line from the element solid's centre along a face normal and may end it at
 * a column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;

namespace TeldeNo
{
    public static partial class Mc_Opening
    {
        #region get joined walls
        /// <summary>
        /// Returns a thickness in feet. It is 0 when no walls are joined and the wall's width when
        /// one is joined. Otherwise it is the sum of the two largest widths: with three walls of
        /// 0.656, 0.328 and 0.2 feet, the result is 0.984.
        /// </summary>
        public static double GetThicknessWallsOfOpening(this Element windoor)
        {
            var doc = windoor.Document;
            var walls = windoor.GetJoinedWallsToWinDoor();

            if (walls is null || walls.Count == 0) return 0;
            if (walls.Count == 1) return walls[0].GetWidth();

            var list_thickness = walls
                .Where(x => x is Wall)
                .Select(x => x as Wall)
                .Select(x => x.GetWidth())
                .ToList();
            // Sorting ascending and then reversing puts the widest walls first, so index 0 and
            // index 1 hold the two largest widths.
            list_thickness.Sort();
            list_thickness.Reverse();

            if (list_thickness.Count >= 2) return list_thickness[0] + list_thickness[1];
            return list_thickness[0];
        }

        /// <summary>
        /// Never returns null: an empty list comes back when no wall qualifies or the element has
        /// no bounding box. The width test rounds feet times 304.8 to whole millimetres. A 0.0164
        /// ft layer gives 5 and is dropped, while 0.02 ft gives 6 and is kept.
        /// </summary>
        public static List<Wall> GetJoinedWallsToWinDoor(this Element windoor)
        {
            var doc = windoor.Document;

            // все cтены толще 5 мм (для исключения облицовок в стенах)
            var wall_ids = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_Walls)
                    .WhereElementIsNotElementType()
                    .Select(x => x as Wall)
                    .Where(x => x != null)
                    .Where(x => Math.Round(x.GetWidth() * 304.8) > 5)
                    .Select(e => e.Id)
                    .ToList();
            // The collector overload that takes element ids rejects an empty id collection, so the
            // method returns before reaching it.
            if (wall_ids.Count == 0) return new List<Wall>();

            // Passing null asks for the model bounding box rather than a view's; an element
            // without geometry gives null.
            var bbox = windoor.get_BoundingBox(null);
            if (bbox is null) return new List<Wall>();
            var bbFind = new BoundingBoxContainsPointFilter(bbox);

            // The collector is limited to the pre-filtered wall ids, so only walls above the
            // thickness limit are tested against the bounding box.
            return new FilteredElementCollector(doc, wall_ids)
                .WherePasses(bbFind)
                .ToElements()
                .Where(x => x is Wall)
                .Select(x => x as Wall)
                .ToList();
        }
        #endregion

        #region get IsIntersects room and opening
        /// <summary>
        /// Returns rooms for a family instance. It returns an empty list when no thick wall passes
        /// the filter or the chosen wall has no inside face. Otherwise every room of the host or
        /// linked document is kept when IsToSpatial accepts it for this instance.
        /// </summary>
        public static List<ElementLink> GetSpatialElements(this FamilyInstance elem_this, RevitLinkInstance rlink)
        {
            var doc = elem_this.Document;

            var wall_ids = new FilteredElementCollector(doc)
                    .OfCategory(BuiltInCategory.OST_Walls)
                    .WhereElementIsNotElementType()
                    .Select(x => x as Wall)
                    .Where(x => x != null)
                    .Where(x => Math.Round(x.GetWidth() * 304.8) > 5)
                    .Select(x => x.Id)
                    .ToList();
            if (wall_ids.Count == 0) return new List<ElementLink>();

            var bbox = elem_this.GetBoundingBox(rlink);
            if (bbox is null) return new List<ElementLink>();
            var bbFind = new BoundingBoxContainsPointFilter(bbox);

            var walls = new FilteredElementCollector(doc, wall_ids)
                .WherePasses(bbFind)
                .Select(e => e as Wall)
                .ToList();

            if (walls is null || walls.Count == 0) return new List<ElementLink>();

            Wall wall;
            // With several candidate walls, the one whose solid centre lies nearest the instance
            // point wins. OrderBy sorts ascending, so distances of 1.2 and 0.4 feet pick the
            // second wall.
            if (walls.Count == 1)
            {
                wall = walls[0];
            }
            else
            {
                wall = walls
                    .OrderBy(w =>
                    {
                        var fl = w as Wall;
                        var vol = fl.GetSolidVolume(rlink);
                        return vol.XyzCenter().DistanceTo(elem_this.ToXYZ(rlink));
                    })
                    .FirstOrDefault();
            }

            // A wall with no resolvable inside face ends the search with no rooms.
            var wallFace = elem_this.GetWallFace(wall, FaceOrientationOpening.inside);
            if (wallFace is null) return new List<ElementLink>();

            var normal = wallFace.Value.ComputeNormal(new UV(0.5, 0.5));

            IList<Room> allRooms;
            // Without a link, host rooms are filtered by the instance's own IsToSpatial, and each
            // ElementLink is built from the room alone.
            if (rlink is null)
            {
                allRooms = new FilteredElementCollector(doc)
                .OfCategory(BuiltInCategory.OST_Rooms)
                .WhereElementIsNotElementType()
                .Where(x => x is Room rollingCoke)
                .Select(x => x as Room)
                .ToList();

                return allRooms
                .Where(x => elem_this.IsToSpatial(x))
                .Select(r => new ElementLink(r))
                .ToList();

            }
            else
            {
                // With a link, rooms come from the linked document. The three-argument IsToSpatial
                // forwards to the same height check, and each ElementLink also carries rlink.Id.
                allRooms = rlink.GetLinkDocument()
                        .AllRoomsInLinkedDocument();
            }

            return allRooms
                .Where(x => x.IsToSpatial(elem_this, rlink))
                .Select(r => new ElementLink(r, rlink.Id))
                .ToList();
        }

        /// <summary>
        /// Returns rooms for an Opening. The inside face of its host wall is looked up through a
        /// non-template 3D view. Without a link this is the host's first such view. With a link it
        /// is the host view for which IsLinkView holds against the linked document's first 3D view.
        /// Room filtering then follows the same host or link split as the FamilyInstance overload.
        /// </summary>
        public static List<ElementLink> GetSpatialElements(this Opening elem_this, RevitLinkInstance rlink)
        {
            var doc = elem_this.Document;

            var view3d = new FilteredElementCollector(doc)
            .OfClass(typeof(View3D))
            .Select(e => e as View3D)
            .Where(x => x != null)
            .Where(x => !x.IsTemplate)
            .FirstOrDefault();

            var wall = elem_this.GetHostWallForOpening();
            View3D view3dp = null;

            if (rlink is null)
            {
                view3dp = view3d;
            }
            else
            {
                var view3dIntance = new FilteredElementCollector(rlink.GetLinkDocument())
                .OfClass(typeof(View3D))
                .Select(e => e as View3D)
                .Where(x => x != null)
                .Where(x => !x.IsTemplate)
                .FirstOrDefault();

                view3dp = new FilteredElementCollector(doc)
                .OfClass(typeof(View3D))
                .Select(e => e as View3D)
                .Where(x => x != null)
                .Where(x => !x.IsTemplate)
                .Where(x => x.IsLinkView(view3dIntance))
                .FirstOrDefault();
            }

            var wallFace = elem_this.GetWallFace(wall, view3dp, FaceOrientationOpening.inside);

            // Without a link a missing face is final. With a link the lookup is retried below
            // through the host's first non-template 3D view.
            if (rlink is null && wallFace is null) return new List<ElementLink>();

            if (wallFace is null)
            {
                view3d = new FilteredElementCollector(doc)
                .OfClass(typeof(View3D))
                .Select(e => e as View3D)
                .Where(x => x != null)
                .Where(x => !x.IsTemplate)
                .FirstOrDefault();

                wallFace = elem_this.GetWallFace(wall, view3d, FaceOrientationOpening.inside);
            }

            // If the face is still missing after the retry, no rooms are returned.
            if (wallFace is null) return new List<ElementLink>();

            var normal = wallFace.Value.ComputeNormal(new UV(0.5, 0.5));



            IList<Room> allRooms;

            // Host rooms are passed through the room-side IsToSpatial, which rejects Mass elements
            // and applies the height overlap check.
            if (rlink is null)
            {
                allRooms = new FilteredElementCollector(doc)
                .OfCategory(BuiltInCategory.OST_Rooms)
                .WhereElementIsNotElementType()
                .Where(x => x is Room roomsManchestaBattle)
                .Select(x => x as Room)
                .ToList();

                return allRooms
                .Where(x => x.IsToSpatial(elem_this))
                .Select(r => new ElementLink(r))
                .ToList();
            }

            allRooms = rlink.GetLinkDocument()
                .AllRoomsInLinkedDocument();

            return allRooms
                .Where(x => x.IsToSpatial(elem_this, rlink))
                .Select(r => new ElementLink(r, rlink.Id))
                .ToList();
        }

        /// <summary>
        /// Delegates to the room's IsPointsSpatial with the instance's bounding box and its first
        /// joined wall. The wall is null when none is joined. The link-aware overload is used only
        /// when rlink is set.
        /// </summary>
        public static bool IsSpatial(this FamilyInstance elem_this, RevitLinkInstance rlink, ElementLink room)
        {
            var doc = elem_this.Document;
            var bbox = elem_this.GetBoundingBox(rlink);

            Wall wall = elem_this.GetJoinedWallsToWinDoor().FirstOrDefault();

            return (rlink is null)
                ? room.IsPointsSpatial(bbox, wall)
                : room.IsPointsSpatial(rlink, bbox, wall);
        }

        /// <summary>
        /// Same test as the FamilyInstance overload, without a wall argument.
        /// </summary>
        public static bool IsSpatial(this Opening elem_this, RevitLinkInstance rlink, ElementLink room)
        {
            var doc = elem_this.Document;


            var bbox = elem_this.GetBoundingBox(rlink);

            return (rlink is null)
                ? room.IsPointsSpatial(bbox)
                : room.IsPointsSpatial(rlink, bbox);
        }

        /// <summary>
        /// Returns null when the element has no solid or no planar face can be found. The face is
        /// chosen in three steps: the sft subface if it is planar, else a planar face from
        /// IntersectionFaceSelect at the outline centre, else the Side subface. The ray runs from
        /// the outline centre toward NormalSubface of that face at deltaLength.
        /// </summary>
        public static Line GetRayNormal(this Element elem_this, RevitLinkInstance rlink, SubfaceType sft, double deltaLength)
        {
            var solid = elem_this.GetSolidVolume(rlink);
            if (solid is null) return null;

            var outCenter = (solid).Outline().CenterPoint();

            var view3d = new FilteredElementCollector(elem_this.Document)
            .OfClass(typeof(View3D))
            .Select(e => e as View3D)
            .Where(x => x != null)
            .Where(x => !x.IsTemplate)
            .FirstOrDefault();

            var findFace = solid.GetSubface(sft);
            if (findFace is null) return null;

            var soleFace = null as PlanarFace;
            if (findFace is PlanarFace plF)
            {
                soleFace = plF;
            }
            else
            {
                var intrF = solid.IntersectionFaceSelect(outCenter);
                if (intrF is null) return null;
                if (intrF is PlanarFace plF2) soleFace = plF2;
                else
                {
                    var pof = solid.GetSubface(SubfaceType.Side);
                    if (pof is null) return null;
                    soleFace = pof as PlanarFace;
                    if (soleFace is null) return null;
                }
            }

            var normal_tool = Line.CreateBound(outCenter, solid.NormalSubface(soleFace, deltaLength));

            // The ray is passed through the document's GetLine together with the link and the
            // first non-template 3D view of the element's document.
            normal_tool = elem_this.Document.GetLine(normal_tool, rlink, view3d);

            var steBack = new Stack<XYZ>();

            // Only points from GetX that are almost equal to the expected normal endpoint are
            // kept. With a link, the ray start, each point and the endpoint are first mapped back
            // by the inverse total transform, so the comparison is made in one coordinate system.
            var result = elem_this.Document.GetX(normal_tool.AsCurve(), rlink).ToList();

            for (int elI = 0; elI < result.Count; elI++)
            {
                if (rlink is null || rlink.GetTotalTransform() == null)
                {
                    var line = Line.CreateBound(
                    normal_tool.GetEndPoint(0),
                    result[elI]);

                    if (line.GetEndPoint(1).IsAlmostEqualTo(solid.NormalSubface(soleFace, deltaLength)))
                        steBack.Push(result[elI]);
                }
                else
                {
                    var line = Line.CreateBound(
                    rlink.GetTotalTransform().Inverse.OfPoint(normal_tool.GetEndPoint(0)),
                    rlink.GetTotalTransform().Inverse.OfPoint(result[elI]));

                    if (line.GetEndPoint(1).IsAlmostEqualTo(rlink.GetTotalTransform().Inverse.OfPoint(solid.NormalSubface(soleFace, deltaLength))))
                        steBack.Push(result[elI]);
                }
            }

            var free = elem_this.Document.RoomFilter(steBack, rlink);

            // When RoomFilter keeps nothing, a list with null first is substituted, so FindColums
            // receives null rather than a point.
            if (free.Count==0) free = new List<XYZ>(){
                null
                , normal_tool.GetEndPoint(1)
            };

            var findCol = elem_this.Document.FindColums(free.First());
            // The column point ends the line only when FindColums returns one and
            // MES_COLLECTOR_COLUMNS_series is enabled. Otherwise the line ends at the ray's far
            // end.
            if (findCol is null || !OPTIONS.GENERAL_SETTINGS.MES_COLLECTOR_COLUMNS_series) findCol = normal_tool.GetEndPoint(1);
            return Line.CreateBound(outCenter, findCol);
        }

        /// <summary>
        /// Builds the same ray as the SubfaceType overload. The face is taken by ShellLayerType
        /// from the solid's first shell layer, with no fallback to other faces.
        /// </summary>
        public static Line GetRayNormal(this Element elem_this, RevitLinkInstance rlink, ShellLayerType sft, double deltaLength)
        {
            var solid = elem_this.GetSolidVolume(rlink);
            if (solid is null) return null;

            var outCenter = (solid).Outline().CenterPoint();

            var view3d = new FilteredElementCollector(elem_this.Document)
            .OfClass(typeof(View3D))
            .Select(e => e as View3D)
            .Where(x => x != null)
            .Where(x => !x.IsTemplate)
            .FirstOrDefault();

            var soleFace = solid.GetShellLayers().First().GetFace(sft) as PlanarFace;

            var normal_tool = Line.CreateBound(outCenter, solid.NormalSubface(soleFace, deltaLength));

            normal_tool = elem_this.Document.GetLine(normal_tool, rlink, view3d);

            var steBack = new Stack<XYZ>();

            // The points are filtered exactly as in the SubfaceType overload, in host or link
            // coordinates.
            var result = elem_this.Document.GetX(normal_tool.AsCurve(), rlink).ToList();

            for (int elI = 0; elI < result.Count; elI++)
            {
                if (rlink is null || rlink.GetTotalTransform() == null)
                {
                    var line = Line.CreateBound(
                    normal_tool.GetEndPoint(0),
                    result[elI]);

                    if (line.GetEndPoint(1).IsAlmostEqualTo(solid.NormalSubface(soleFace, deltaLength)))
                        steBack.Push(result[elI]);
                }
                else
                {
                    var line = Line.CreateBound(
                    rlink.GetTotalTransform().Inverse.OfPoint(normal_tool.GetEndPoint(0)),
                    rlink.GetTotalTransform().Inverse.OfPoint(result[elI]));

                    if (line.GetEndPoint(1).IsAlmostEqualTo(rlink.GetTotalTransform().Inverse.OfPoint(solid.NormalSubface(soleFace, deltaLength))))
                        steBack.Push(result[elI]);
                }
            }

            var free = elem_this.Document.RoomFilter(steBack, rlink);

            // An empty RoomFilter result again sends null to FindColums through the substituted
            // list.
            if (free.Count==0) free = new List<XYZ>(){
                null
                , normal_tool.GetEndPoint(1)
            };

            var findCol = elem_this.Document.FindColums(free.First());
            // The line falls back to the ray's far end unless a column is found and column
            // collection is enabled.
            if (findCol is null || !OPTIONS.GENERAL_SETTINGS.MES_COLLECTOR_COLUMNS_series) findCol = normal_tool.GetEndPoint(1);
            return Line.CreateBound(outCenter, findCol);
        }
        #endregion 
    }
}
