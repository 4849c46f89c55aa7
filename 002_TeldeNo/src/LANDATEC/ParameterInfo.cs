using System.Windows;
using Autodesk.Revit.DB;

namespace LANDATEC
{
    /// <summary>What tells one parameter from another beyond its display name.</summary>
    public interface IParameterInfo
    {
        /// <summary>The built-in parameter's name, else the shared parameter's GUID, else the definition's name.</summary>
        string InternalName { get; }
    }

    public static class ParameterExtensions
    {
        private class ParameterInfo : IParameterInfo
        {
            public string InternalName { get; set; }
        }

        public static IParameterInfo GetParameterInfo(this Parameter parameter) => new ParameterInfo
        {
            InternalName = parameter.Definition is InternalDefinition d && d.BuiltInParameter != BuiltInParameter.INVALID ? d.BuiltInParameter.ToString()
                : parameter.IsShared ? parameter.GUID.ToString() : parameter.Definition.Name,
        };

        /// <summary>Sets the element's text parameter of that name; an element without it is left as it is.</summary>
        public static void set_Parameter(this Element element, string name, string value) => element.LookupParameter(name)?.Set(value);

        public static MessageBoxResult ShowMessageBox(this string text) => MessageBox.Show(text);
    }
}
