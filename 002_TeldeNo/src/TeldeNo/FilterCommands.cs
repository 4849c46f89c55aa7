using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>A command the filter windows hand on, run later on the document.</summary>
    public interface IAsyncCommand
    {
        bool ShouldStayActive();
        void Execute(Document doc);
    }

    public static class ParameterFilterElementExtensions
    {
        /// <summary>
        /// Points the filter with the given id at the elements whose parameter named like the filter holds
        /// one of the values of the rows (values joined by ';'). A parameter that no element has leaves it as it is.
        /// </summary>
        public static void FormatParameterData(this ParameterFilterElement filter, Document doc, List<string> data, int filterId)
        {
            var target = doc.GetElement(new ElementId(filterId)) as ParameterFilterElement ?? filter;
            var parameter = new FilteredElementCollector(doc).WhereElementIsNotElementType()
                .Select(e => e.LookupParameter(target.Name)).FirstOrDefault(p => p != null);
            if (parameter == null) return;
            var rules = data.SelectMany(row => row.Split(';')).Distinct()
                .Select(v => (ElementFilter)new ElementParameterFilter(new FilterStringRule(new ParameterValueProvider(parameter.Id), new FilterStringEquals(), v, false)))
                .ToList();
            if (rules.Count > 0)
                target.SetElementFilter(rules.Count == 1 ? rules[0] : new LogicalOrFilter(rules));
        }
    }
}
