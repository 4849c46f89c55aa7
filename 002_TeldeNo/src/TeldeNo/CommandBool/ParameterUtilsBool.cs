using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TeldeNo.Entities;

namespace TeldeNo.CommandBool
{
    /// <summary>Evaluates a condition line of a modifier on an element.</summary>
    public class ParameterUtilsBool
    {
        public DBService _DBService;

        /// <summary>
        /// The element's parameter names in the line are replaced by their values (longest name
        /// first) and the line is computed. A previous result of "0" keeps the answer "0"; a line
        /// that does not compute gives its substituted text.
        /// </summary>
        public string GetParameterFormulaStringEvaluatorNotData(Element element, Document doc, string formula, string previous)
        {
            if (previous == "0")
                return "0";
            string expression = formula;
            foreach (Parameter p in element.GetOrderedParameters().Where(p => p.Definition != null).OrderByDescending(p => p.Definition.Name.Length))
            {
                if (!expression.Contains(p.Definition.Name))
                    continue;
                string value = p.StorageType == StorageType.Double ? p.AsDouble().ToString(CultureInfo.InvariantCulture)
                    : p.StorageType == StorageType.Integer ? p.AsInteger().ToString()
                    : p.StorageType == StorageType.ElementId ? p.AsElementId().IntegerValue.ToString()
                    : "'" + p.AsString() + "'";
                expression = expression.Replace(p.Definition.Name, value);
            }
            try
            {
                return Convert.ToString(new DataTable().Compute(expression.Replace("==", "="), ""), CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return expression;
            }
        }
    }
}

namespace TeldeNo.Entities
{
    /// <summary>The data service a condition evaluator is handed; it holds no state of its own.</summary>
    public class DBService
    {
    }

    /// <summary>The running host application and its current selection.</summary>
    public class ActiveUIApplicationState
    {
        public UIApplication ActiveUIApplication => autodeskDocuments.Instance;

        public System.Collections.Generic.IList<ElementId> selIds => ActiveUIApplication.ActiveUIDocument.Selection.GetElementIds().ToList();
    }
}
