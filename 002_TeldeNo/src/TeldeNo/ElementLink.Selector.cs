using Autodesk.Revit.DB;

namespace TeldeNo
{
    /// <summary>An element as the element selector lists it.</summary>
    public partial class ElementLink
    {
        public ElementLink(ElementReferenceType referenceType, Element element) : this(element)
        {
            ReferenceType = referenceType;
        }

        public ElementReferenceType ReferenceType { get; }
        public Element BaseElement => Element;
        /// <summary>The element's category; INVALID for an element without one.</summary>
        public BuiltInCategory Category => Element.Category == null ? BuiltInCategory.INVALID : (BuiltInCategory)Element.Category.Id.IntegerValue;
        /// <summary>The name of the element's category, or of its class when it has none.</summary>
        public string RevitTitleName => Element.Category?.Name ?? Element.GetType().Name;
        public string Title => Element.Name;
        public string ElementId => Element.Id.ToString();
    }
}
