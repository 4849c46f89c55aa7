// Stand-in for the host's API: parameter filter rules (the key-schedule import's mark-range
// search), the open-documents set's validity, and the extensible-storage types the task data names.
using System;

namespace Autodesk.Revit.DB
{
    public partial class DocumentSet
    {
        public bool IsValidObject => true;
    }

    public partial class ParameterValueProvider
    {
        public ParameterValueProvider(ElementId parameter) { Parameter = parameter; }
        public ElementId Parameter { get; set; }

        // The host gives every element its category as ELEM_CATEGORY_PARAM.
        internal object Value(Element e, bool asString)
        {
            var bip = (BuiltInParameter)(int)Parameter.Value;
            if (bip == BuiltInParameter.ELEM_CATEGORY_PARAM) return asString ? (object)e.Category?.Name : e.Category?.Id;
            var p = e.get_Parameter(bip);
            if (p == null) return null;
            return asString ? (object)(p.StorageType == StorageType.String ? p.AsString() : p.AsValueString()) : p.AsElementId();
        }
    }

    public abstract partial class FilterRule
    {
        internal abstract bool Passes(Element e);
    }

    public abstract partial class FilterNumericRuleEvaluator
    {
        internal abstract bool Evaluate(int comparison);
    }

    public partial class FilterNumericEquals : FilterNumericRuleEvaluator
    {
        internal override bool Evaluate(int comparison) => comparison == 0;
    }

    public abstract partial class FilterStringRuleEvaluator
    {
        internal abstract bool Evaluate(string value, string ruleString, StringComparison comparison);
    }

    public partial class FilterStringEquals : FilterStringRuleEvaluator
    {
        internal override bool Evaluate(string value, string ruleString, StringComparison comparison) => string.Equals(value, ruleString, comparison);
    }

    public partial class FilterElementIdRule : FilterRule
    {
        private readonly ParameterValueProvider provider;
        private readonly FilterNumericRuleEvaluator evaluator;
        private readonly ElementId value;

        public FilterElementIdRule(ParameterValueProvider valueProvider, FilterNumericRuleEvaluator evaluator, ElementId ruleValue)
        {
            provider = valueProvider; this.evaluator = evaluator; value = ruleValue;
        }

        internal override bool Passes(Element e) => provider.Value(e, false) is ElementId id && evaluator.Evaluate(id.Value.CompareTo(value.Value));
    }

    public partial class FilterStringRule : FilterRule
    {
        private readonly ParameterValueProvider provider;
        private readonly FilterStringRuleEvaluator evaluator;
        private readonly string value;
        private readonly bool caseSensitive;

        public FilterStringRule(ParameterValueProvider valueProvider, FilterStringRuleEvaluator evaluator, string ruleString, bool caseSensitive)
        {
            provider = valueProvider; this.evaluator = evaluator; value = ruleString; this.caseSensitive = caseSensitive;
        }

        internal override bool Passes(Element e) =>
            provider.Value(e, true) is string s && evaluator.Evaluate(s, value, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
    }

    public partial class ElementParameterFilter : ElementSlowFilter
    {
        private readonly FilterRule rule;
        public ElementParameterFilter(FilterRule rule, bool inverted = false) { this.rule = rule; Inverted = inverted; }
        public override bool PassesFilter(Element e) => rule.Passes(e) != Inverted;
    }

}

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public partial class Schema { }
    public partial class SchemaBuilder { }
    public partial class FieldBuilder { }
}
