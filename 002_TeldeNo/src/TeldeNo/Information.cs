using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>
    /// Reads parameter values as the text the user sees.
    /// </summary>
    public static class Information
    {
        /// <summary>
        /// The text of the named parameter on the element (its string, else its display value), or null when absent.
        /// </summary>
        public static string GetParameterTextValue(Element el, string par_name)
        {
            Parameter par = el.LookupParameter(par_name);
            if (par == null) return null;
            return par.StorageType == StorageType.String ? par.AsString() : par.AsValueString();
        }
    }
}
