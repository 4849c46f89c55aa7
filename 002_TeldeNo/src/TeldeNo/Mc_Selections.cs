/*
 * Gathers Revit selection and element-query helpers into one static class, most of them exposed as
 * overloads and as extension methods on Document, element lists and element types. Picking is
 * organised as overload families keyed by prompt text, by a single BuiltInCategory or a list of
 * them, by an ISelectionFilter, or by a list of CatFamilyTypeModel. Results come back as Element,
 * ElementLink or Reference. Private nested ISelectionFilter classes supply the per-element tests
 * that Revit calls back during a pick. SelSetClear reads the active UIDocument through
 * AppLORLEDEX.UiApp and empties its selection. The static HighlightedLinks list is state shared by
 * every caller.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Management.Instrumentation;
using System.Windows.Controls;
using System.Windows.Documents;
using WW = Autodesk.Revit.DB.Wall;
using System.Windows;
using AWin = System.Windows;

namespace TeldeNo {
    /// <summary>
    /// Being static, the class holds no instance state, and every member is reached through the
    /// type name. Methods whose first parameter is marked this become extension methods once the
    /// TeldeNo namespace is imported, so doc.GetElementsBy(bic) and
    /// Mc_Selections.GetElementsBy(doc, bic) are the same call.
    /// </summary>
    public static class Mc_Selections {
        #region SelectObjects

        /// <summary>
        /// The static initializer creates this as an empty list once, when the type is first used.
        /// That single instance is shared by every caller in the process for as long as the
        /// add-in's app domain lives. Anything added to it stays until it is removed or the field
        /// is reassigned, so code that fills it must also clear it.
        /// </summary>
        internal static List<ElementLink> HighlightedLinks = new List<ElementLink>();

        #region Подсветка элементов
        internal static void ClearState() { }

        internal static void SetHighlightLinks(List<ElementLink> links) { }

        public static void SetHighlightElementsByView(List<ElementLink> lst) { }
        #endregion Подсветка элементов

        #region Single Pick Elements
        internal static void ClearHighlight() { }
        /// <summary>
        /// The single-pick overloads differ only in how the pickable candidates are narrowed.
        /// Several take a reference type first (string, ISelectionFilter,
        /// List&lt;BuiltInCategory&gt;, List&lt;CatFamilyTypeModel&gt;), so SelectElement(null,
        /// "Pick") fails to compile with an ambiguous-call error. Cast the null, for example
        /// (ISelectionFilter)null, to choose one.
        /// </summary>
        public static Element SelectElement(string statusPrompt) {
            return default;
        }
        /// <summary>
        /// With two string arguments the call binds here, and the first string is taken as TypeStr.
        /// With one string argument it binds to the prompt-only overload above instead.
        /// </summary>
        public static Element SelectElement(string TypeStr, string statusPrompt) {
            return default;
        }
        public static Element SelectElement(BuiltInCategory bic, string statusPrompt) {
            return default;
        }
        /// <summary>
        /// IsUseActiveSelection has no default value, so SelectElement(bic, prompt) with two
        /// arguments always binds to the overload above. This one is reached only when the bool is
        /// passed explicitly.
        /// </summary>
        public static Element SelectElement(BuiltInCategory bic, string statusPrompt, bool IsUseActiveSelection) {
            return default;
        }
        public static Element SelectElement(ISelectionFilter filter, string statusPrompt) {
            return default;
        }
        public static Element SelectElement(List<BuiltInCategory> bics, string statusPrompt) {
            return default;
        }
        public static Element SelectElement(List<CatFamilyTypeModel> bics, string statusPrompt) {
            return default;
        }
        #endregion Single Pick Elements

        #region Single Pick Link Elements
        /// <summary>
        /// SelectLinkElements(null) does not compile, because a null literal converts equally well
        /// to Document and to string, which makes the doclink and prompt overloads ambiguous. Write
        /// (Document)null or (string)null to decide. These plural forms return a
        /// List&lt;ElementLink&gt;, while the SelectLinkElement forms below return a single
        /// ElementLink.
        /// </summary>
        public static List<ElementLink> SelectLinkElements(Document doclink, string prompt) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(Document doclink) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(string prompt) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements() {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(Document doclink, List<BuiltInCategory> bics, string prompt) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(Document doclink, BuiltInCategory bic, string prompt) {
            return default;
        }

        /// <summary>
        /// The singular counterparts mirror the plural parameter lists one for one, and carry the
        /// same null ambiguity between Document and string. Each returns one ElementLink instead of
        /// a list.
        /// </summary>
        public static ElementLink SelectLinkElement(Document doclink, string prompt) {
            return default;
        }
        public static ElementLink SelectLinkElement(Document doclink) {
            return default;
        }
        public static ElementLink SelectLinkElement(string prompt) {
            return default;
        }
        public static ElementLink SelectLinkElement() {
            return default;
        }
        public static ElementLink SelectLinkElement(Document doclink, List<BuiltInCategory> bics, string prompt) {
            return default;
        }
        public static ElementLink SelectLinkElement(Document doclink, BuiltInCategory bic, string prompt) {
            return default;
        }

        /// <summary>
        /// Takes the linked Document directly and returns ElementLink values, so the results carry
        /// the same type as every other link pick in this class.
        /// </summary>
        public static List<ElementLink> SelectLinkRooms(Document doclink) {
            return default;
        }
        #endregion Single Pick Link Elements

        #region Multi Pick Elements
        /// <summary>
        /// Multi-pick counterpart of SelectElement(string). It returns a List&lt;Element&gt; rather
        /// than a single Element, and the same overload-resolution rules apply across the family.
        /// </summary>
        public static List<Element> SelectElements(string statusPrompt) {
            return default;
        }

        /// <summary>
        /// возвращает список всех элементов, не являющихся экземплярами группы RSN_ModelFederacy
        /// </summary>
        /// <param name="_uiDoc"></param>
        /// <param name="statusPrompt"></param>
        /// <returns></returns>
        public static IList<Element> ObjectsNotLinkInstanceGroup(UIDocument _uiDoc, string statusPrompt) {
            return default;
        }
        public static List<Element> SelectElements(string TypeStr, string statusPrompt) {
            return default;
        }
        /// <summary>
        /// A call with two string arguments binds here rather than to SelectLinkElements(Document
        /// doclink, string prompt), because a string argument never converts to Document. Passing a
        /// Document first always picks the doclink overload.
        /// </summary>
        public static List<ElementLink> SelectLinkElements(string TypeStr, string statusPrompt) {
            return default;
        }
        public static List<Element> SelectElements(BuiltInCategory bic, string statusPrompt) {
            return default;
        }
        public static List<Element> SelectElements(ISelectionFilter filter, string statusPrompt) {
            return default;
        }
        /// <summary>
        /// As with the single-pick version, the bool has no default value. SelectElements(bic,
        /// prompt) therefore binds to the two-parameter overload, and this one is used only when
        /// IsUseActiveSelection is written out.
        /// </summary>
        public static List<Element> SelectElements(BuiltInCategory bic, string statusPrompt, bool IsUseActiveSelection) {
            return default;
        }
        public static List<Element> SelectElements(List<BuiltInCategory> bics, string statusPrompt) {
            return default;
        }
        /// <summary>
        /// Takes a list of ParameterSelectionFilter in place of prompt text, so a call with (bics,
        /// "text") binds to the string overload, while a call with (bics, filterList) binds here.
        /// </summary>
        public static List<Element> SelectElements(List<BuiltInCategory> bics, List<ParameterSelectionFilter> filters) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(List<BuiltInCategory> bics, string statusPrompt) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(List<BuiltInCategory> bics, List<ParameterSelectionFilter> filters) {
            return default;
        }
        public static ElementLink SelectLinkElement(List<BuiltInCategory> bics, string statusPrompt) {
            return default;
        }

        /// <summary>
        /// Returns Revit Reference objects rather than Elements, so callers keep what was actually
        /// picked (for example a face or an edge) and not only its owning element. The ObjectType
        /// argument tells Revit what kind of object the user may pick. For sub-element kinds, Revit
        /// also asks a filter's AllowReference before accepting a pick.
        /// </summary>
        public static List<Reference> SelectReferences(ObjectType type, List<BuiltInCategory> bics, string statusPrompt) {
            return default;
        }

        public static List<Reference> SelectReferences(ObjectType type, ISelectionFilter selFilter, string statusPrompt) {
            return default;
        }

        public static List<Reference> SelectReferences(ObjectType type, List<CatFamilyTypeModel> bics, string statusPrompt) {
            return default;
        }

        public static List<Element> SelectElements(List<CatFamilyTypeModel> bics, string statusPrompt) {
            return default;
        }
        public static List<ElementLink> SelectLinkElements(List<CatFamilyTypeModel> bics, string statusPrompt) {
            return default;
        }
        public static ElementLink SelectLinkElement(List<CatFamilyTypeModel> bics, string statusPrompt) {
            return default;
        }
        /// <summary>
        /// Declared private, so the extension syntax elements.FilterElements() resolves only inside
        /// Mc_Selections and its nested types. Outside this class, a List&lt;Element&gt; shows no
        /// such method.
        /// </summary>
        private static List<Element> FilterElements(this List<Element> elements) {
            return default;
        }
        #endregion Multi Pick Elements
        #endregion SelectObjects




        #region SelSet
        #region SelSetSet
        // ------------- SelSet -------------
        public static void SelSetActiveSubComps(IList<Element> lst) {
        }
        public static void SelSetActive(Element elem) {
        }
        public static void SelSetActive(IList<Element> lst) {
        }
        /// <summary>
        /// Empties the user's current selection in the active Revit document. It needs an open,
        /// active document, because ActiveUIDocument is null when none is active and the call on
        /// the next line would then throw a NullReferenceException.
        /// </summary>
        public static void SelSetClear() {
            var uidoc = AppLORLEDEX.UiApp.ActiveUIDocument;
            // SetElementIds replaces the whole selection instead of adding to it, so a zero-length
            // array leaves nothing selected. Selection is not a model change, so no Transaction
            // has to be open for this call.
            uidoc.Selection.SetElementIds(new ElementId[0]);
        }
        public static List<ElementLink> GetSelSetActiveMcElements() {
            return default;
        }

        public static void SelSetActive(ElementLink elem) {
        }
        public static void SelSetActive(IList<ElementLink> lst) {
        }
        /// <summary>
        /// For a receiver typed List&lt;Element&gt;, the compiler picks this overload, because an
        /// identity match beats a conversion to IList&lt;Element&gt;.
        /// </summary>
        public static ElementSet ToElementSet(this List<Element> lst) {
            return default;
        }
        /// <summary>
        /// Receivers typed IList&lt;Element&gt;, or Element[] (which converts to
        /// IList&lt;Element&gt;), bind here. Both ToElementSet overloads therefore cover List,
        /// IList and array inputs.
        /// </summary>
        public static ElementSet ToElementSet(this IList<Element> lst) {
            return default;
        }
        #endregion SelSetSet
        #endregion SelSet



        #region Get Elements By

        #region By Category



        /// <summary>
        /// category is a nullable BuiltInCategory. A plain enum value converts to it implicitly,
        /// and null can be passed explicitly, which is a different argument from any real category.
        /// </summary>
        public static List<Family> GetFamilies(this Document _doc, BuiltInCategory? category) {
            return default;
        }


        /// <summary>
        /// Получает единственный флнаЬный семейство фильтруя по категории
        /// </summary>
        /// <param name="_doc"></param>
        /// <param name="category"></param>
        /// <param name="namefamily"></param>
        /// <returns></returns>
        public static Family GetFamilyByName(this Document _doc, BuiltInCategory category, string namefamily) {
            return default;
        }

        #region Element Type
        /// <summary>
        /// Получает типоразмеры фильтруя их по категориям
        /// </summary>
        /// <param name="_doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static List<ElementType> GetElementTypesBy(this Document _doc, System.Type class_element, BuiltInCategory? category) {
            return default;
        }
        #endregion Element Type
        #endregion By Category



        #region Element Instance

        #region В работе
        internal static List<Element> FindElementsOfCategory(object doc, BuiltInCategory category) {
            return default;
        }
        #endregion В работе




        #region Стабильная версия 

        /// <summary>
        /// Получает Элементы по классу и по категории
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, System.Type class_element, BuiltInCategory? category) {
            return default;
        }
        /// <summary>
        /// Получает Элементы по классу и по категории
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, System.Type class_element, BuiltInCategory? category, TargetSelectBy target, string targetname) {
            return default;
        }



        /// <summary>
        /// Получает Элементы по по категории
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, IList<BuiltInCategory> categories) {
            // A List<BuiltInCategory> argument lands in this IList overload. A BuiltInCategory[]
            // argument, including new[] { ... }, binds instead to the array overload below,
            // because the identity match beats the conversion to IList. Which body runs therefore
            // depends on the static type of the collection passed.
            return default;
        }
        /// <summary>
        /// Получает Элементы по по категории
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, BuiltInCategory category) {
            return default;
        }




        /// <summary>
        /// Получает Элементы по по категории в модели и в ссылках
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bics"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, BuiltInCategory[] bics) {
            return default;
        }

        /// <summary>
        /// In the Revit API FamilySymbol derives from ElementType, so overload choice follows the
        /// static type of the receiver. A variable typed FamilySymbol calls this method. The same
        /// object held in a variable typed ElementType calls the ElementType overload below.
        /// </summary>
        public static List<Element> GetElementsBy(this FamilySymbol fs) {
            return default;
        }

        /// <summary>
        /// Reached by any ElementType-typed receiver, including a FamilySymbol stored in an
        /// ElementType variable, since extension methods are chosen at compile time and not by
        /// runtime type.
        /// </summary>
        public static List<Element> GetElementsBy(this ElementType fs) {
            return default;
        }
        /// <summary>
        /// Получает Элементы по классу, по категории и типу
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <param name="TypeId"></param>
        /// <returns></returns>
        public static IList<Element> GetElementsBy(this Document doc, System.Type class_element, BuiltInCategory? category, ElementId TypeId) {
            return default;
        }
        #endregion Стабильная версия 
        #endregion Element Instance

        #endregion Get Elements By



        #region Where
        /// <summary>
        /// The WhereEqual extensions narrow a collection the caller already has, instead of
        /// querying a Document. GetElementsBy returns IList&lt;Element&gt;, so
        /// doc.GetElementsBy(...).WhereEqual(bic) binds to this IList overload. A receiver typed
        /// List&lt;Element&gt; binds to the List overload that follows.
        /// </summary>
        public static List<Element> WhereEqual(this IList<Element> set, BuiltInCategory bic) {
            return default;
        }
        public static List<Element> WhereEqual(this List<Element> set, BuiltInCategory bic) {
            return default;
        }
        /// <summary>
        /// Same split as the single-category pair. A List&lt;Element&gt; receiver uses this
        /// overload, and an IList&lt;Element&gt; receiver uses the next.
        /// </summary>
        public static List<Element> WhereEqual(this List<Element> set, List<BuiltInCategory> bics) {
            return default;
        }
        public static List<Element> WhereEqual(this IList<Element> set, List<BuiltInCategory> bics) {
            return default;
        }
        /// <summary>
        /// Only a List&lt;Element&gt; receiver exists for the CatFamilyTypeModel criteria. An
        /// IList&lt;Element&gt; value, such as a GetElementsBy result, has no implicit conversion
        /// to List&lt;Element&gt; and must be copied into a List before this method can be called
        /// on it.
        /// </summary>
        public static List<Element> WhereEqual(this List<Element> set, List<CatFamilyTypeModel> bics) {
            return default;
        }


        private static Element FindMatch(object source, object criteria) {
            return default;
        }
        #endregion Where


        #region GetSelection


        public static Element GetSingleSelectedElement() {
            return default;
        }
        public static Element GetSingleSelectedElement(BuiltInCategory bic) {
            return default;
        }
        /// <summary>
        /// Получает активные элементы в текущем выделении
        /// </summary>
        /// <returns></returns>
        public static List<Element> GetSelSetActiveElements() {
            return default;
        }
        public static List<Element> GetSelSetActiveElements(BuiltInCategory bic) {
            return default;
        }
        public static List<Element> GetSelSetActiveElements(List<BuiltInCategory> bics) {
            return default;
        }

        #endregion GetSelection







        #region Filters
        #region SelectionFilter
        /// <summary>
        /// Every class from here to the end of the dialog region implements Revit's
        /// ISelectionFilter. When one is passed to a pick call, Revit calls AllowElement for each
        /// element under the cursor and lets the user pick only those for which it returns true.
        /// For sub-element picks such as faces or edges, AllowReference must also return true. Each
        /// class is private, so only Mc_Selections code can create one.
        /// </summary>
        private class PassAllElementFilter<T> : ISelectionFilter {
            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        /// <summary>
        /// Holds a list of CatFamilyTypeModel, the same criteria type that the CatFamilyTypeModel
        /// overloads of SelectElement, SelectElements and SelectReferences accept.
        /// </summary>
        private class CategoryFamilyFilter : ISelectionFilter {
            private List<CatFamilyTypeModel> _models;

            public CategoryFamilyFilter(List<CatFamilyTypeModel> models) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        /// <summary>
        /// Same CatFamilyTypeModel list as CategoryFamilyFilter, with an extra _context field held
        /// alongside it.
        /// </summary>
        private class CatFamilyTypeFilter : ISelectionFilter {
            private object _context;
            private List<CatFamilyTypeModel> _models;

            public CatFamilyTypeFilter(List<CatFamilyTypeModel> models) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        private class PassThroughFilter : ISelectionFilter {
            private object _context;

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        private class NameFilter : ISelectionFilter {
            private object _name;

            public NameFilter(string name) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        private class ParameterNameFilter : ISelectionFilter {
            private object _name;
            private object _value;

            public ParameterNameFilter(string name) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }

        /// <summary>
        /// Keeps the category as an int rather than as the BuiltInCategory enum that the
        /// constructor receives.
        /// </summary>
        private class CategoryFilter : ISelectionFilter {
            private int _categoryId;

            public CategoryFilter(BuiltInCategory category) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        /// <summary>
        /// Takes a list of BuiltInCategory, matching the list-based pick overloads.
        /// CategoryListObjectFilter below has the same constructor shape with an added _context
        /// field.
        /// </summary>
        private class CategoryListFilter : ISelectionFilter {
            private List<BuiltInCategory> _categories;

            public CategoryListFilter(List<BuiltInCategory> categories) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        private class CategoryListObjectFilter : ISelectionFilter {
            private object _context;
            private List<BuiltInCategory> _categories;

            public CategoryListObjectFilter(List<BuiltInCategory> categories) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        #endregion SelectionFilter


        #region PragmaticFilters
        /// <summary>
        /// Pairs a category list with a list of ParameterSelectionFilter, the same two inputs that
        /// SelectElements(bics, filters), SelectLinkElements(bics, filters) and
        /// Dialogs.SelectionComplex take.
        /// </summary>
        private class CategoryParameterFilter : ISelectionFilter {
            private object _context;
            private List<BuiltInCategory> _categories;
            private List<ParameterSelectionFilter> _filters;

            public CategoryParameterFilter(List<BuiltInCategory> categories, List<ParameterSelectionFilter> filters) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        /// <summary>
        /// Same constructor signature as CategoryParameterFilter, without the _context field.
        /// </summary>
        private class CategoryParameterFilterList : ISelectionFilter {
            private List<BuiltInCategory> _categories;
            private List<ParameterSelectionFilter> _filters;

            public CategoryParameterFilterList(List<BuiltInCategory> categories, List<ParameterSelectionFilter> filters) {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }

        private class PlainFilter : ISelectionFilter {
            private object _context;

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        #endregion PragmaticFilters

        #region For Rooms
        private class EmptySelectionFilter : ISelectionFilter {
            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        #endregion For Rooms
        #endregion Filters




        #region DialogSelections
        /// <summary>
        /// Target is a public field, so code in Mc_Selections can set it after the parameterless
        /// constructor runs. Because the class is private, no code outside Mc_Selections can reach
        /// it.
        /// </summary>
        private class FieldFilter : ISelectionFilter {
            private object _context;

            public object Target;

            public FieldFilter() {
            }

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }
        /// <summary>
        /// Categories and Target are public fields with no constructor parameters, so callers
        /// inside Mc_Selections configure an instance with an object initializer, such as new
        /// CategoryObjectFilter { Categories = list, Target = value }. Both fields stay null until
        /// they are assigned.
        /// </summary>
        private class CategoryObjectFilter : ISelectionFilter {
            public CategoryObjectFilter() {
            }

            public List<BuiltInCategory> Categories;

            private object _context;

            public object Target;

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }

        private class ObjectFilter : ISelectionFilter {
            private object _context;

            public bool AllowElement(Element elem) {
                return default;
            }

            public bool AllowReference(Reference reference, XYZ position) {
                return default;
            }
        }

        #endregion DialogSelections



        #region Fams and Types 
        private static bool IsElementOfType(object element, System.Type type, bool strict) {
            return default;
        }
        private static Element FindElementOfType(object doc, System.Type type, object name, bool ignoreCase) {
            return default;
        }
        private static bool ContainsElementOfType(List<Element> elements, object element, System.Type type) {
            return default;
        }
        /// <summary>
        /// Revit's FilteredElementCollector filter methods such as OfClass, OfCategory and
        /// WherePasses narrow the same collector in place and return it. Further filters that a
        /// caller adds to a returned collector therefore change that one object, and a collector
        /// should not be shared between unrelated queries.
        /// </summary>
        private static FilteredElementCollector CollectByClassAndCategory(object doc, System.Type type, BuiltInCategory category) {
            return default;
        }
        private static FilteredElementCollector CollectByClass(object doc, System.Type type) {
            return default;
        }
        private static Element FindElementByParameter(object doc, System.Type type, BuiltInCategory? category, BuiltInParameter parameter, object value) {
            return default;
        }
        /// <summary>
        /// Public, and returns the collector itself rather than a list. The caller decides whether
        /// to filter further, take the first element or materialise the whole set, and the in-place
        /// filtering rule above applies.
        /// </summary>
        public static FilteredElementCollector GetFamilySymbols(Document doc, BuiltInCategory bic) {
            return default;
        }
        public static FamilySymbol GetFirstFamilySymbol(Document doc, BuiltInCategory bic) {
            return default;
        }
        /// <summary>
        /// bottom and top are passed by ref, not out, so the caller's variables must already be
        /// definitely assigned before the call. The method can read their incoming values as well
        /// as overwrite them, and the bool result is separate from whatever it leaves in them.
        /// </summary>
        private static bool TryGetLevelRange(object element, ref Level bottom, ref Level top) {
            return default;
        }
        #endregion Fams and Types 


        #region Base Selection Dialog
        /// <summary>
        /// Nested public static class, reached as Mc_Selections.Dialogs, grouping the dialog-driven
        /// selection entry points.
        /// </summary>
        public static class Dialogs {
            /// <summary>
            /// No values are written, so the members number 0 to 4 in declaration order. Reordering
            /// or inserting members changes those numbers for anything that stores or compares them
            /// as integers.
            /// </summary>
            public enum ModelSelectType {
                Model,
                Link,
                ModelOrLink,
                LinkOrModel,
                SelectInDialog
            }



            public static List<Element> ByTaskDialog(string options, List<CatFamilyTypeModel> bics, string ToolTip) {
                return default;
            }
            private static bool CheckOption(object value, bool flag) {
                return default;
            }
            /// <summary>
            /// Takes the whole pick configuration in one call (a ModelSelectType, four bools, the
            /// categories, the parameter filters and a comment string) and returns ElementLink
            /// values rather than plain Elements.
            /// </summary>
            public static List<ElementLink> SelectionComplex(ModelSelectType selecttype, bool preSelection, bool OnlyPrimaryDesign, bool IsPhaseDemolishedNotEqualCreated, List<BuiltInCategory> bics, List<ParameterSelectionFilter> filters, string dialogComment) {
                return default;
            }
        }

        #endregion  Base Selection Dialog





        #region Category Builders
        /// <summary>
        /// Groups document-wide queries by discipline in nested classes, each with a static method
        /// per element kind that takes the Document to search. Method names repeat across groups:
        /// Mep and Furn both have OST_SpecialityEquipment, and most groups have an All. Callers
        /// must qualify them, as in Mc_Selections.Instances.Mep.OST_SpecialityEquipment(doc).
        /// </summary>
        public class Instances {
            public static IList<Element> All(Document _doc) {
                return default;
            }
            public class Arch {
                public static IList<Element> All(Document _doc) {
                    return default;
                }
                #region Walls
                public static IList<Element> CurtainWall(Document _doc) {
                    return default;
                }
                public static IList<Element> CurtainPanels(Document _doc) {
                    return default;
                }

                public static IList<Element> BasicWall(Document _doc) {
                    return default;
                }
                public static IList<Element> BasicWallFamilyInstance(Document _doc) {
                    return default;
                }
                public static IList<Element> BasicWallDirectShape(Document _doc) {
                    return default;
                }

                public static IList<Element> StakedWall(Document _doc) {
                    return default;
                }
                public static IList<Element> StakedWallFamilyInstance(Document _doc) {
                    return default;
                }
                #endregion Walls


                public static IList<Element> DoorsInWalls(Document _doc) {
                    return default;
                }
                /// <summary>
                /// Returns a list and also hands back two more lists through out parameters. A
                /// caller must supply variables for wallsCurtain and wallsNoHost, for example with
                /// out var, even when only the returned list is needed.
                /// </summary>
                public static List<Element> DoorsFirsts(Document _doc, out List<Element> wallsCurtain, out List<Element> wallsNoHost) {
                    // C# requires every out parameter to be definitely assigned on each return
                    // path, so both are set here before the method returns.
                    wallsCurtain = default;
                    wallsNoHost = default;
                    return default;
                }
                public static IList<Element> DoorsInCurtain(Document _doc) {
                    return default;
                }


                public static IList<Element> WindowsInWalls(Document _doc) {
                    return default;
                }
                public static IList<Element> WindowsInRoof(Document _doc) {
                    return default;
                }
                public static IList<Element> WindowsInCurtain(Document _doc) {
                    return default;
                }
                public static IList<Element> WindowsNoHost(Document _doc) {
                    return default;
                }

                public static IList<Element> StairsLanding(Document _doc) {
                    return default;
                }
                public static IList<Element> StairsStringerCarriage(Document _doc) {
                    return default;
                }
                public static IList<Element> StairsRun(Document _doc) {
                    return default;
                }

                public static IList<Element> Opening(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Doors(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Parts(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_PartsFinishAll(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_SideOpening(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_TopOpening(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Windows(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Rooms(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Areas(Document _doc) {
                    return default;
                }

                public static IList<Element> Floor(Document doc) {
                    return default;
                }
                public static IList<Element> FootPrintRoof(Document doc) {
                    return default;
                }
                public static IList<Element> Stairs(Document doc) {
                    return default;
                }
                public static IList<Element> Railing(Document doc) {
                    return default;
                }
            }

            public class Mep {
                public static IList<Element> All(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Spaces(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Zones(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_MechanicalEquipment(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_SpecialityEquipment(Document _doc) {
                    return default;
                }

                public static IList<Element> OST_DuctFitting(Document _doc) {
                    return default;
                }
                public static IList<Element> Duct(Document _doc) {
                    return default;
                }
                public static IList<Element> FlexDuct(Document _doc) {
                    return default;
                }
                public static IList<Element> Pipe(Document _doc) {
                    return default;
                }

                public static IList<Element> OST_DuctTerminal(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_DuctAccessory(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_PipeFitting(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_PipeAccessory(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Sprinklers(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_PlumbingFixtures(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_PipingSystem(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_DuctSystem(Document _doc) {
                    return default;
                }
                public static IList<Element> FlexPipe(Document _doc) {
                    return default;
                }
            }

            public class Constr {
                public static IList<Element> All(Document _doc) {
                    return default;
                }
                public static IList<Element> Rebar(Document doc) {
                    return default;
                }
                public static IList<Element> AreaReinforcement(Document doc) {
                    return default;
                }
                public static IList<Element> PathReinforcement(Document doc) {
                    return default;
                }
                public static IList<Element> FabricAreas(Document doc) {
                    return default;
                }
                public static IList<Element> FramingSystem(Document doc) {
                    return default;
                }
                public static IList<Element> StructuralTruss(Document doc) {
                    return default;
                }
                public static IList<Element> RebarInSystem(Document doc) {
                    return default;
                }


                public static IList<Element> OST_StructuralColumns(Document doc) {
                    return default;
                }
                public static IList<Element> OST_StructuralFraming(Document doc) {
                    return default;
                }
                public static IList<Element> OST_StructuralFoundation(Document doc) {
                    return default;
                }
                public static IList<Element> OST_EdgeSlab(Document doc) {
                    return default;
                }
            }

            public class Elec {
                public static IList<Element> All(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Wire(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_SecurityDevices(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_DataDevices(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_FireAlarmDevices(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_ElectricalEquipment(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_CommunicationDevices(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_TelephoneDevices(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_LightingDevices(Document _doc) {
                    return default;
                }

                public static IList<Element> OST_ElectricalFixtures(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_LightingFixtures(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_NurseCallDevices(Document _doc) {
                    return default;
                }

                public static IList<Element> OST_CableTrayFitting(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_ElectricalCircuit(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_ConduitFitting(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_CableTray(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Conduit(Document _doc) {
                    return default;
                }
            }

            public class Furn {
                /// <summary>
                /// Unlike its siblings, this returns categories rather than elements, so its result
                /// feeds category-based calls such as GetElementsBy(IList&lt;BuiltInCategory&gt;)
                /// or the category-list pick overloads.
                /// </summary>
                public static IList<BuiltInCategory> BuiltInCategories(Document _doc) {
                    return default;
                }
                public static IList<Element> All(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Furniture(Document doc) {
                    return default;
                }
                public static IList<Element> OST_FurnitureSystems(Document doc) {
                    return default;
                }
                public static IList<Element> OST_SpecialityEquipment(Document _doc) {
                    return default;
                }
            }

            public class Project {
                public static IList<Element> OST_Sheets(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Views(Document doc) {
                    return default;
                }
                public static IList<Element> OST_ProjectInformation(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_ScheduleGraphics(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_RevisionClouds(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Revisions(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Lines(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_RoomSeparationLines(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_MEPSpaceSeparationLines(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_IOSDetailGroups(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_InsulationLines(Document _doc) {
                    return default;
                }

                public static IList<Element> OST_Topography(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_Levels(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_FilledRegion(Document _doc) {
                    return default;
                }
            }

            public class Other {
                public static IList<Element> Hosted(Document _doc) {
                    return default;
                }
                public static IList<Element> OST_GenericModel(Document doc) {
                    return default;
                }
                public static IList<Element> OST_IOSModelGroups(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Mass(Document doc) {
                    return default;
                }
            }


        }

        #endregion Category Builders





        #region LinkCategory Builders
        /// <summary>
        /// Mirrors a subset of Instances under the same nested group names. Instances.Arch and
        /// LINK_Instances.Arch are distinct classes, so the enclosing class name decides which
        /// method a call reaches.
        /// </summary>
        public class LINK_Instances {
            public class Constr {
                public static IList<Element> OST_StructuralColumns(Document doc) {
                    return default;
                }
            }

            public class Arch {
                public static IList<Element> Opening(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Doors(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Windows(Document doc) {
                    return default;
                }
                public static IList<Element> CurtainWall(Document doc) {
                    return default;
                }
                /// <summary>
                /// Returns IList&lt;ElementLink&gt;, while every other method in LINK_Instances
                /// returns IList&lt;Element&gt;. Code that handles these results generically has to
                /// treat rooms separately.
                /// </summary>
                public static IList<ElementLink> OST_Rooms(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Areas(Document doc) {
                    return default;
                }
            }

            public class Project {
                public static IList<Element> OST_ProjectInformation(Document doc) {
                    return default;
                }
                public static IList<Element> OST_ScheduleGraphics(Document doc) {
                    return default;
                }
                public static IList<Element> OST_Levels(Document doc) {
                    return default;
                }
            }
        }

        #endregion LinkCategory Builders
    }
}
