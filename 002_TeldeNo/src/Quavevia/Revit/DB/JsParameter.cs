/*
 * Turns one Revit parameter into name, storage type, display value and built-in id. Both enums
 * serialize as names through StringEnumConverter.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Quavevia.Revit.DB
{
    public class JsParameter
    {
        private string paramname;
        private ParameterType paramtype;
        private object paramvalue;
        private BuiltInParameter builtinparam;
        public string Name { get => paramname; set => paramname = value; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ParameterType ParameterType { get => paramtype; set => paramtype = value; }
        public object Value { get => paramvalue; set => paramvalue = value; }
        [JsonConverter(typeof(StringEnumConverter))]
        public BuiltInParameter BuiltInParameter { get => builtinparam; set => builtinparam = value; }

        public JsParameter(Element el, Parameter par)
        {
            Name = par.Definition.Name;
            ParameterType = par.Definition.ParameterType;
            // Value is declared as object but always holds the formatted display string or null,
            // never the raw stored number.
            Value = par.AsValueString();
            // The as-cast yields null for a definition that is not an InternalDefinition, and ??
            // then falls back to INVALID.
            BuiltInParameter = (par.Definition as InternalDefinition)?.BuiltInParameter ?? BuiltInParameter.INVALID;
        }
    }
}
