using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.DB;

namespace TeldeNo.Tools
{
    /// <summary>The project's data-storage element, the container of project parameters in formulas.</summary>
    public static class Entity
    {
        public static class Name
        {
            /// <summary>The document's first DataStorage element, or null when it has none.</summary>
            public static Element GetDataStorage(Document doc) =>
                new FilteredElementCollector(doc).OfClass(typeof(Autodesk.Revit.DB.ExtensibleStorage.DataStorage)).FirstOrDefault();
        }
    }

    public static class FormulaExtensions
    {
        public static T ParseEnum<T>(this string value) where T : struct => (T)Enum.Parse(typeof(T), value, true);

        public static string Localize(this string text) => QuaveviaLocalization.Enabled ? QuaveviaLocalization.GetLocalizeString(text) : text;

        /// <summary>A parameter is hidden from the formula lists when it has no name or holds no value kind.</summary>
        public static bool IsHidden(this Parameter parameter) =>
            parameter.Definition == null || string.IsNullOrEmpty(parameter.Definition.Name) || parameter.StorageType == StorageType.None;

        public static bool IsHidden(this Parameter parameter, BuiltInCategory category) => parameter.IsHidden();

        public static Parameter GetParameterFromName(this Element element, string name) => element.LookupParameter(name);

        public static bool IsBuiltInCategory(this Category category) => category != null && category.Id.IntegerValue < 0;

        /// <summary>The host's spec id of the parameter type.</summary>
        public static ForgeTypeId GetForgeTypeId(this ParameterType type)
        {
            switch (type)
            {
                case ParameterType.Integer: return new ForgeTypeId("autodesk.spec:spec.int64-2.0.0");
                case ParameterType.Number: return new ForgeTypeId("autodesk.spec:spec.double-2.0.0");
                case ParameterType.Text: return new ForgeTypeId("autodesk.spec:spec.string-2.0.0");
                case ParameterType.YesNo: return new ForgeTypeId("autodesk.spec:spec.bool-1.0.0");
                case ParameterType.Invalid: return new ForgeTypeId("");
                default: return new ForgeTypeId("autodesk.spec.aec:" + type.ToString().ToLowerInvariant() + "-2.0.0");
            }
        }
    }

    /// <summary>The built-in parameters of a category, read from the active document's elements of it.</summary>
    public static class BuiltinParameterService
    {
        private static IEnumerable<Parameter> Of(BuiltInCategory category, bool types)
        {
            Document doc = C.AC?.Document;
            if (doc == null)
                return Enumerable.Empty<Parameter>();
            var collector = new FilteredElementCollector(doc).OfCategory(category);
            Element first = (types ? collector.WhereElementIsElementType() : collector.WhereElementIsNotElementType()).FirstOrDefault();
            return first == null ? Enumerable.Empty<Parameter>() : first.GetOrderedParameters().Where(p => p.Id.IntegerValue < 0);
        }

        public static IEnumerable<Parameter> GetTypeParameters(BuiltInCategory category) => Of(category, true);

        public static IEnumerable<Parameter> GetInstanceParameters(BuiltInCategory category) => Of(category, false);
    }

    /// <summary>Turns a formula path into the GUID of the parameter that stores it.</summary>
    public static class UniqueIdGeneratorService
    {
        public static string GetStorage(string path)
        {
            using (MD5 md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(path))).ToString();
        }
    }

    public static class UniqueIdHelper
    {
        /// <summary>The id of the shared parameter bound in the document under that GUID, if any.</summary>
        public static int? GetParameterId(Document doc, string storage)
        {
            if (!Guid.TryParse(storage, out Guid guid))
                return null;
            return SharedParameterElement.Lookup(doc, guid)?.Id.IntegerValue;
        }
    }

    public static class FormulaService
    {
        public enum ResultKind { Integer, Number, Text }
    }

    public static class ParameterCalcService
    {
        /// <summary>The parameter type a formula of that result kind produces.</summary>
        public static ParameterType GetParamTypeFromParamKindAndValueString(FormulaService.ResultKind kind, string value)
        {
            switch (kind)
            {
                case FormulaService.ResultKind.Integer: return ParameterType.Integer;
                case FormulaService.ResultKind.Number: return ParameterType.Number;
                default: return ParameterType.Text;
            }
        }

        /// <summary>The parameter's value read as that type, as text.</summary>
        public static string CalcBuiltInParameter(Parameter parameter, ParameterType type)
        {
            if (parameter == null)
                return "";
            switch (type)
            {
                case ParameterType.Integer: return parameter.StorageType == StorageType.Double ? ((int)Math.Round(parameter.AsDouble())).ToString() : parameter.AsInteger().ToString();
                case ParameterType.Number: return parameter.AsDouble().ToString(System.Globalization.CultureInfo.InvariantCulture);
                default: return parameter.AsValueString() ?? parameter.AsString();
            }
        }
    }

    public static class Localization
    {
        public static class String
        {
            public static string FormatParameterValueTypeMismatchErrorMessage(ForgeTypeId expected, ForgeTypeId actual) =>
                "The formula gives a value of type " + expected + ", but the parameter holds " + (actual == null || actual.Empty() ? "no type" : actual.ToString()) + ".";
        }
    }

    /// <summary>The add-in's text localization; it is off until a translation table is loaded, so texts stay as written.</summary>
    public static class QuaveviaLocalization
    {
        public static bool Enabled { get; set; }

        public static string GetLocalizeString(string text) => text;
    }
}
