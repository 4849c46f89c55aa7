using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;

namespace TeldeNo
{
    /// <summary>Extension helpers over host elements, documents, schemas and schedules used by the storage and schedule helpers.</summary>
    public static class MxStaticRevitElement
    {
        #region Extensible storage
        /// <summary>Erases the schema and every entity of it.</summary>
        public static void Delete(this Schema schema) => Schema.EraseSchemaAndAllEntities(schema, false);

        /// <summary>The DataStorage element carrying an entity of the schema; null when none does.</summary>
        public static DataStorage GetDataStorage(this Document doc, Schema schema) =>
            new FilteredElementCollector(doc).OfClass(typeof(DataStorage)).Cast<DataStorage>()
                .FirstOrDefault(d => d.GetEntitySchemaGuids().Contains(schema.GUID));

        /// <summary>The schemas of the entities the element carries.</summary>
        public static List<Schema> GetDSSchemata(this Element element) =>
            element.GetEntitySchemaGuids().Select(Schema.Lookup).Where(s => s != null).ToList();

        /// <summary>
        /// Reads the stored filter list text (the "Values" field) of the database entity into backcalc; an entity that
        /// is not valid leaves it unchanged.
        /// </summary>
        public static void GetInterpolate(bool ismain, Entity entity, ref string backcalc)
        {
            if (entity != null && entity.IsValid() && entity.Schema.GetField("Values") != null)
                backcalc = entity.Get<string>("Values");
        }
        #endregion

        #region Parameters
        /// <summary>The parameter elements of the active document bound through the map (items have Name and GetDefinition()).</summary>
        public static List<dynamic> ListProjectParameters(this DefinitionBindingMapIterator it)
        {
            var names = it.ToParameterList().Select(d => d.Name).ToList();
            return new FilteredElementCollector(McRevitEnvironment.Doc).OfClass(typeof(ParameterElement)).Cast<ParameterElement>()
                .Where(p => names.Contains(p.GetDefinition()?.Name)).Cast<dynamic>().ToList();
        }

        /// <summary>The definitions bound through the map.</summary>
        public static List<Definition> ToParameterList(this DefinitionBindingMapIterator it)
        {
            var lst = new List<Definition>();
            it.Reset();
            while (it.MoveNext()) lst.Add(it.Key);
            return lst;
        }

        /// <summary>The name under which the element holds the parameter: the name itself, or the built-in parameter it labels.</summary>
        public static string GetReliableParameterBif(this Element element, string name)
        {
            if (element.LookupParameter(name) != null) return name;
            var bip = Enum.GetValues(typeof(BuiltInParameter)).Cast<BuiltInParameter>().FirstOrDefault(b => b.ToString() == name || LabelUtils.GetLabelFor(b) == name);
            return bip != BuiltInParameter.INVALID && element.get_Parameter(bip) != null ? element.get_Parameter(bip).Definition.Name : name;
        }

        public static Parameter GetParameter(this Element element, string name) => element.LookupParameter(name);

        public static StorageManager.Parameters.Type GetParameterType(this Element element, string name) =>
            McAppOptions.UITypeString(element.LookupParameter(name)?.StorageType ?? StorageType.String);

        public static string GetParameterStringValue(this Element element, BuiltInParameter bip)
        {
            var p = element.get_Parameter(bip);
            return p == null ? null : p.StorageType == StorageType.String ? p.AsString() : p.AsValueString();
        }

        /// <summary>True when a parameter of this name is bound in the document or held by any of its elements.</summary>
        public static bool HasParameter(this Document doc, string name) =>
            doc.ParameterBindings.ForwardIterator().ToParameterList().Any(d => d.Name == name)
            || new FilteredElementCollector(doc).Any(e => e.LookupParameter(name) != null);

        public static ForgeTypeId ToTypeId(this BuiltInParameterGroup group) => ParameterUtils.GetParameterGroupTypeId(group);

        public static ParameterType ToParameterType(this ForgeTypeId spec)
        {
            if (spec == SpecTypeId.String.Text) return ParameterType.Text;
            if (spec == SpecTypeId.Int.Integer) return ParameterType.Integer;
            if (spec == SpecTypeId.Boolean.YesNo) return ParameterType.YesNo;
            if (spec == SpecTypeId.Number) return ParameterType.Number;
            if (spec == SpecTypeId.Length) return ParameterType.Length;
            if (spec == SpecTypeId.Area) return ParameterType.Area;
            if (spec == SpecTypeId.Volume) return ParameterType.Volume;
            if (spec == SpecTypeId.Angle) return ParameterType.Angle;
            return ParameterType.Invalid;
        }

        /// <summary>
        /// Adds the shared definition to the family (or finds it there) in its own transaction; a type text parameter is
        /// left to the caller to fill.
        /// </summary>
        public static FamilyParameter Photo_SetFamilParam(this FamilyManager fm, ExternalDefinition definition, ElementId categoryId, BuiltInParameterGroup group, bool isInstance, bool hideWhenNoValue = false)
        {
            var existing = fm.get_Parameter(definition);
            if (existing != null) return existing;
            using (var t = new Transaction(C.AC.Document, "Add family parameter " + definition.Name))
            {
                t.Start();
                var p = fm.AddParameter(definition, group, isInstance);
                t.Commit();
                return p;
            }
        }

        /// <summary>Sets a string parameter found by name; throws when the element has none of that name.</summary>
        public static void SetParNamedString(this Element element, string name, string value) =>
            (element.LookupParameter(name) ?? throw new ArgumentException("No parameter named " + name)).Set(value);

        public static void SetParNamedInt(this Element element, string name, int value) =>
            (element.LookupParameter(name) ?? throw new ArgumentException("No parameter named " + name)).Set(value);

        /// <summary>Sets a keynote row's key (the text its tag shows) where the row has that parameter.</summary>
        public static void KeySetKeyValue(this Element element, string key) => element.LookupParameter("Key Value")?.Set(key);

        /// <summary>The parameter name the element stands for: a parameter element's definition name, else its own name.</summary>
        public static string GetParName(this Element element) => (element as ParameterElement)?.GetDefinition()?.Name ?? element.Name;

        /// <summary>The name of the element's type; null when it has none.</summary>
        public static string GetTypeParName(this Element element) => element.Document.GetElement(element.GetTypeId())?.Name;
        #endregion

        #region Schedules
        /// <summary>The texts of one column of the section, top to bottom.</summary>
        public static List<string> GetCellsRow(this ViewSchedule schedule, SectionType sectionType, int column)
        {
            var section = schedule.GetTableData().GetSectionData(sectionType);
            return Enumerable.Range(0, section.NumberOfRows).Select(r => section.GetCellText(r, column)).ToList();
        }

        /// <summary>Sorts the schedule by the field at index only; a schedule already sorted so is left as it is.</summary>
        public static void SetDefaultSortGroupFields_ONLY_1_INDEX(this ViewSchedule schedule, int index)
        {
            var def = schedule.Definition;
            if (def.GetSortGroupFieldCount() == 1 && def.GetSortGroupField(0).FieldId.Equals(def.GetFieldId(index))) return;
            def.ClearSortGroupFields();
            def.AddSortGroupField(new ScheduleSortGroupField(def.GetFieldId(index)));
        }
        #endregion

        #region Documents and text
        public static string ReplaceTo(this string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);

        public static bool TryGetFirst<T>(this IEnumerable<T> source, out T first)
        {
            first = source.FirstOrDefault();
            return source.Any();
        }

        /// <summary>The elements carrying this external GUID (kept in their SHEET_GUID parameter).</summary>
        public static List<Element> GetElementsExternal(this Document doc, string guid) =>
            new FilteredElementCollector(doc).Where(e => e.GetParameterStringValue(BuiltInParameter.SHEET_GUID) == guid).ToList();

        /// <summary>Runs the action for each number from first up to last, both included.</summary>
        public static void ForEach(this int last, int first, Action<int> action)
        {
            for (int i = first; i <= last; i++) action(i);
        }

        public static View AppView(this Document doc) => doc.ActiveView;

        /// <summary>A row text made into a key: trimmed, with each run of other than letters and digits made one '_'.</summary>
        public static string ToKeyString(this string text) => Regex.Replace(text.Trim(), @"\W+", "_");

        public static UParameterType ToUParameterType(this string text) => new UParameterType { Name = text };
        #endregion
    }
}
