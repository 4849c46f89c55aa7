using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI.Selection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TeldeNo
{
    public static partial class Mc_CollectorTypes
    {
        public static IEnumerable<WallType> WallTypes(this Document doc)
        {
            FilteredElementCollector wallTypes = new FilteredElementCollector(doc).OfClass(typeof(WallType));
            return from WallType wallType in wallTypes
                select wallType;
        }

        public static IEnumerable<FloorType> FloorTypes(this Document doc)
        {
            FilteredElementCollector floorTypes = new FilteredElementCollector(doc).OfClass(typeof(FloorType));
            return from FloorType floorType in floorTypes
                   select floorType;
        }

        public static IEnumerable<CeilingType> CeilingTypes(this Document doc)
        {
            FilteredElementCollector ceilingTypes = new FilteredElementCollector(doc).OfClass(typeof(CeilingType));
            return from CeilingType ceilingType in ceilingTypes
                select ceilingType;
        }

        public static IEnumerable<RoofType> RoofTypes(this Document doc)
        {
            FilteredElementCollector roofTypes = new FilteredElementCollector(doc).OfClass(typeof(RoofType));
            return from RoofType roofType in roofTypes
                select roofType;
        }
        public static IEnumerable<ElementType> GetTypes(this Document doc, string BuiltIn)
        {
            ElementFilter wallsFilter = BuiltIn == "Walls" ? (ElementFilter)new ElementCategoryFilter(BuiltInCategory.OST_Walls) : 
                BuiltIn == "Floors" ? (ElementFilter)new ElementCategoryFilter(BuiltInCategory.OST_Floors) : 
                BuiltIn == "Ceilings" ? (ElementFilter)new ElementCategoryFilter(BuiltInCategory.OST_Ceilings) :
                BuiltIn == "Roofs" ? (ElementFilter)new ElementCategoryFilter(BuiltInCategory.OST_Roofs) : null;
            // A BuiltIn value other than the four names gives a null filter to WherePasses.
            return new FilteredElementCollector(doc).WherePasses(wallsFilter).WhereElementIsElementType().Cast<ElementType>().Where(wt => wt != null);
        }

        /// <summary>
        /// The nested loop only matches each id with itself, so the result is every symbol id that
        /// resolves to a FamilySymbol, in GetFamilySymbolIds order.
        /// </summary>
        public static List<FamilySymbol> FamilySymbolSetIterator(this Family family)
        {
            List<FamilySymbol> list = new List<FamilySymbol>();
            foreach (ElementId current1 in family.GetFamilySymbolIds())
            {
                foreach (ElementId current2 in family.GetFamilySymbolIds())
                {
                    if (family.Document.GetElement(current2) is FamilySymbol familySymbol && current2 == current1)
                    {
                        list.Add(familySymbol);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Symbols are sorted by name and only the first of each name is kept, so duplicate names
        /// come back once.
        /// </summary>
        public static List<FamilySymbol> GetSymbols(this Family family)
        {
            return (from a in family.FamilySymbolSetIterator()
                    orderby a.Name
                    group a by a.Name into g
                    select g).Select(a => a.First<FamilySymbol>()).ToList<FamilySymbol>();
        }

        public static Parameter get_ParameterX(this Element el, string NameParameter)
        {
            return el.Parameters.Cast<Parameter>().FirstOrDefault(a => a.Definition.Name == NameParameter);
        }

        /// <summary>
        /// Matches names ignoring case with ToLower, so the result can depend on the current
        /// culture; get_ParameterX needs an exact match.
        /// </summary>
        public static Parameter get_Parameter(this Element el, string NameParameter)
        {
            return el.Parameters.Cast<Parameter>().FirstOrDefault(a => a.Definition.Name.ToLower() == NameParameter.ToLower());
        }

        public static void HasTotals(this ScheduleField sf, bool value)
        {
        }

        public static List<View> Views(this ViewSheet vs)
        {
            List<View> views = new List<View>();
            foreach (ElementId current in vs.GetAllPlacedViews())
            {
                Element element = vs.Document.GetElement(current);
                if (element is View view)
                {
                    views.Add(view);
                }
            }
            return views;
        }

        /// <summary>
        /// Ids are resolved against the active document, not the document the selection came from.
        /// </summary>
        public static List<Element> Elements(this Selection sel)
        {
            return (from er in sel.GetElementIds()
                    select C.AC.Document.GetElement(er)).ToList<Element>();
        }

        /// <summary>
        /// Names containing "{" are refused and return null. The ref GUID is overwritten with the
        /// new definition's GUID only for type parameters; for instance parameters the caller's
        /// GUID stays as it was and is never passed to the file.
        /// </summary>
        public static Definition CreateDF(this Definitions defs, string name, ParameterType type, bool isInstance, bool visible, ref Guid _guid, bool UserModifiable, string _toolTip, bool HideWhenNoValue)
        {
            if (!name.Contains("{"))
            {
                ExternalDefinitionOptions externalDefinitionOptions = new ExternalDefinitionOptions(name, type);
                externalDefinitionOptions.Visible = visible;
                externalDefinitionOptions.UserModifiable = UserModifiable;
                externalDefinitionOptions.Description = _toolTip;
                externalDefinitionOptions.HideWhenNoValue = HideWhenNoValue;
                Definition definition = defs.Create(externalDefinitionOptions);

                if (isInstance == false)
                {
                    _guid = (definition as ExternalDefinition).GUID;
                }
                return definition;
            }
            return null;
        }

        public static Definition CreateDF(this Definitions defs, string name, ParameterType type, bool isInstance, bool visible, bool UserModifiable, string _toolTip, bool HideWhenNoValue)
        {
            ExternalDefinitionOptions externalDefinitionOptions = new ExternalDefinitionOptions(name, type);
            externalDefinitionOptions.Visible = visible;
            externalDefinitionOptions.UserModifiable = UserModifiable;
            externalDefinitionOptions.Description = _toolTip;
            externalDefinitionOptions.HideWhenNoValue = HideWhenNoValue;
            Definition definition = defs.Create(externalDefinitionOptions);
            return definition;
        }



        /// <summary>
        /// Always writes the created definition's GUID back, and ignores HideWhenNoValue.
        /// </summary>
        public static Definition CreateDF(this Definitions defs, Mc_ParamUtil parUtil, ref Guid _guid)
        {
            if (!parUtil.Name.Contains("{"))
            {
                ExternalDefinitionOptions externalDefinitionOptions = new ExternalDefinitionOptions(parUtil.Name, parUtil.TypeParam);
                externalDefinitionOptions.Visible = parUtil.Visible;
                externalDefinitionOptions.UserModifiable = parUtil.UserModifiable;
                externalDefinitionOptions.Description = parUtil.ToolTip;
                Definition definition = defs.Create(externalDefinitionOptions);
                _guid = (definition as ExternalDefinition).GUID;
                return definition;
            }
            return null;
        }

        /// <summary>
        /// When Build rejects a facet, the index is read by reflection from the exception's Index
        /// property, that facet is removed, and Build runs again. This recurses once per bad facet.
        /// </summary>
        public static TessellatedShapeBuilderResult Build1(this TessellatedShapeBuilder builder, TessellatedShapeBuilderTarget target, TessellatedShapeBuilderFallback fallback, ElementId graphicsStyleId)
        {
            TessellatedShapeBuilderResult temp;
            try
            {
                temp = builder.Build(target, fallback, graphicsStyleId);

            }
            catch (Autodesk.Revit.Exceptions.ArgumentException a)
            {

                Type myType = a.GetType();
                System.Reflection.PropertyInfo prop = myType.GetProperty("Index", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                int index = Convert.ToInt32(prop.GetValue(a));
                builder.RemoveFacet(index);
                temp = builder.Build1(target, fallback, graphicsStyleId);
            }
            return temp;
        }

        public static XYZ Normal(this Face face)
        {
            XYZ temp;
            try
            {
                // UV (0,0) can lie outside the face's parameter range. If it fails, the normal is
                // taken at the centroid of three fixed UV points, which is (5/9, 5/9).
                temp = face.ComputeNormal(new UV(0, 0));
            }
            catch (Exception)
            {
                UV[] points = new UV[] { new UV(2.0 / 3, 1.0 / 3), new UV(1.0 / 3, 2.0 / 3), new UV(2.0 / 3, 2.0 / 3) };
                temp = face.ComputeNormal(GetCentroid(points));

            }
            return temp;

        }

        public static ViewDrafting CreateNewViewDrafting(this Document doc)
        {
            ViewDrafting viewd = null;
            ViewFamilyType viewFamilyType = null;
            using Transaction trans = new Transaction(doc, "SerachViewFamilyType");
            try
            {
                trans.Start();
                viewFamilyType = (from a in new FilteredElementCollector(doc).OfClass(typeof(ViewFamilyType)).Cast<ViewFamilyType>()
                                  where a.ViewFamily.Equals(ViewFamily.Drafting)
                                  select a).FirstOrDefault<ViewFamilyType>();
                viewd = ViewDrafting.Create(doc, viewFamilyType.Id);
                trans.Commit();
            }
            catch
            {
                // A failed first try leaves trans still open, so this Start is made on a
                // transaction that was never closed or rolled back.
                try
                {
                    trans.Start();
                    viewFamilyType = (from a in new FilteredElementCollector(doc).OfClass(typeof(ViewFamilyType)).Cast<ViewFamilyType>()
                                      where a.ViewFamily.Equals(ViewFamily.Drafting)
                                      select a).FirstOrDefault<ViewFamilyType>();
                    viewd = ViewDrafting.Create(doc, viewFamilyType.Id);
                    trans.Commit();
                }
                catch { }
            }
            return viewd;
        }

        public static bool VersionEnabled(this Document doc)
        {
            try
            {

                // Returns false when the document has no non-type elements, because Last throws on
                // an empty sequence, or when reading Location throws.
                var test = new FilteredElementCollector(doc).WhereElementIsNotElementType().Last();
                var test2 = test.Location;
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
