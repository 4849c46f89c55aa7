/*
 * Holds one element description (category, class, family, type and model), an optional host
 * description and a filter rule name, and writes them out as a single tab-separated line. Every
 * property starts at BuiltInCategory.INVALID or null. Both constructors have empty bodies, so a
 * new instance keeps those defaults until its properties are set. ToStringFrom writes the two
 * categories as integer codes and the remaining strings as text.
 */
using System;
using Autodesk.Revit.DB;
using TeldeNo;

namespace TeldeNo
{
    public class CatFamilyTypeModel
    {
        public BuiltInCategory Category { get; set; } = BuiltInCategory.INVALID;
        public Type Class { get; set; } = null;
        public String Family { get; set; } = null;
        public String Type { get; set; } = null;
        public String Model { get; set; } = null;
        public BuiltInCategory HostCategory { get; set; } = BuiltInCategory.INVALID;
        public String HostKind { get; set; } = null;
        public String HostType { get; set; } = null;
        public String HostFamily { get; set; } = null;
        public String HostModel { get; set; } = null;
        public String FilterRuleName { get; set; } = null;

        /// <summary>
        /// Sets every out parameter to its default (INVALID categories, null strings and a null
        /// Class) without reading model.
        /// </summary>
        private static void GetModelTypeHost(object model,
             out BuiltInCategory Bic,
             out string Family,
             out string Type,
             out string Model,
             out BuiltInCategory HostCategory,
             out string HostKind,
             out string HostType,
             out string HostFamily,
             out string HostModel,
             out Type Class)
        {
            Bic = BuiltInCategory.INVALID;
            Family = null;
            Type = null;
            Model = null;
            HostCategory = BuiltInCategory.INVALID;
            HostKind = null;
            HostType = null;
            HostFamily = null;
            HostModel = null;
            Class = null;
      
        }

        public CatFamilyTypeModel(string str_line) { }

        // Они же только по категории
        public CatFamilyTypeModel(BuiltInCategory str_line) { }

        /// <summary>
        /// Joins ten fields with nine tabs. Class is not included, and null strings become empty
        /// text. For a fresh instance INVALID is -1, so the result is "-1\t\t\t\t-1\t\t\t\t\t".
        /// </summary>
        public string ToStringFrom()
        {
            // Получим параметры кода
            string code =
                ((int)Category).ToString() + "\t" +
                Family + "\t" +
                Type + "\t" +
                Model + "\t" +
                ((int)HostCategory).ToString() + "\t" +
                HostKind + "\t" +
                HostType + "\t" +
                HostFamily + "\t" +
                HostModel + "\t" +
                FilterRuleName;
            return code;


        }
    }
}
