using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo.Sch
{
    public static class ScheduleFunction
    {
        /// <summary>
        /// Writes one key record onto the key schedule's items: the Smart Keys instances whose Mark
        /// is the record's. "Key Name", "Price Group", "Key Category", "Company" and one parameter
        /// per main category (named after it) are set where the instance has them.
        /// </summary>
        public static void CreateScheduleFromExcel(Document doc, DataTableRecord record, StructuredMirData mirData)
        {
            var keys = new FilteredElementCollector(doc).OfCategory(BuiltInCategory.OST_SmartKeys).OfClass(typeof(FamilyInstance))
                .Where(e => e.get_Parameter(BuiltInParameter.ALL_MODEL_MARK)?.AsString() == record.Mark).ToList();
            if (keys.Count == 0) return;
            using (var t = new Transaction(doc, "Key Schedule " + record.Mark))
            {
                t.Start();
                foreach (Element key in keys)
                {
                    Set(key, "Key Name", record.Name);
                    Set(key, "Price Group", record.PriceGroup);
                    Set(key, "Key Category", record.Category);
                    Set(key, "Company", record.Company);
                    for (int i = 0; i < record.Mains.Length && i < mirData.MainCategories.Count; i++)
                        Set(key, mirData.MainCategories[i].Name, record.Mains[i]);
                }
                t.Commit();
            }
        }

        private static void Set(Element e, string name, string value)
        {
            Parameter p = e.LookupParameter(name);
            if (p != null && !p.IsReadOnly && p.StorageType == StorageType.String) p.Set(value ?? "");
        }
    }
}
