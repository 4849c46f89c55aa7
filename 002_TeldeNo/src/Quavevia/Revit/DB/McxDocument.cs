using System;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
  
    /// <summary>
    /// Thêm các Extend Method cho Document
    /// </summary>
    public static class McxDocument
    {
        #region Document

        /// <summary>
        /// Xóa ParameterFilterElement
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="FilterName"><c>ParameterFilterElement.Name</c></param>
        /// <param name="IsUseTransaction">Có sử dụng transaction hay không?</param>
        public static void DeleteParameterFilter(this Document doc, string FilterName, bool IsUseTransaction)
        {
        }

        /// <summary>
        /// Lấy Id của Discipline
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static string GetDisciplineId(this Document doc)
        {
            // Always returns null, never an empty string. String methods called on the result
            // throw NullReferenceException.
            return default(string);
        }

        /// <summary>
        /// Lấy màu của Discipline
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="standard"></param>
        /// <returns></returns>
        public static System.Windows.Media.Color GetDisciplineColor(this Autodesk.Revit.DB.Document doc, ProjectStandard standard)
        {
            // Color is a struct, so this is never null: it always yields all four channels at
            // zero, alpha included. Drawing with it paints fully transparent black, and callers
            // cannot tell "no discipline colour" from a real colour.
            return default(System.Windows.Media.Color);
        }

        /// <summary>
        /// Lấy danh sách FilteredElementCollectorUtil của Model và các Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="UseActiveModel"></param>
        /// <param name="UseLinks"></param>
        /// <returns></returns>
        public static List<FilteredElementCollectorUtil> GetFilteredElementCollectors(this Document doc, bool UseActiveModel, bool UseLinks)
        {
            // Always returns null, not an empty list, whatever UseActiveModel and UseLinks are. A
            // foreach over the result throws NullReferenceException, and .Count or LINQ calls fail
            // the same way, so callers must check for null first.
            return default(List<FilteredElementCollectorUtil>);
        }

        #region GetElementBy

        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, Type class_element, Autodesk.Revit.DB.BuiltInCategory category)
        {
            // Always returns null whatever the class type and category are. Enumerable extension
            // methods such as Where or ToList throw ArgumentNullException on a null source, so
            // guard before chaining.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }
        
        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, Type class_element)
        {
            // Always returns null for any class type. Callers must treat null as "no elements"
            // before enumerating.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="rlink"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetElementsBy(this Autodesk.Revit.DB.RevitLinkInstance rlink)
        {
            // Always returns null for any link instance. Callers must check for null before
            // enumerating the linked elements.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="rlink"></param>
        /// <param name="bic"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetElementsBy(this Autodesk.Revit.DB.RevitLinkInstance rlink,Autodesk.Revit.DB.BuiltInCategory bic)
        {
            // Always returns null for any link instance and category.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="rlink"></param>
        /// <param name="bics"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetElementsBy(this Autodesk.Revit.DB.RevitLinkInstance rlink, List<Autodesk.Revit.DB.BuiltInCategory> bics)
        {
            // Always returns null, even for an empty or null category list. No distinction is made
            // between an empty filter and no match.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic)
        {
            // Always returns null for any category, whether or not the document has links.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bics"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, List<Autodesk.Revit.DB.BuiltInCategory> bics)
        {
            // Always returns null for any category list, including an empty one.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bics"></param>
        /// <param name="outline"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, List<Autodesk.Revit.DB.BuiltInCategory> bics, Autodesk.Revit.DB.Outline outline)
        {
            // Always returns null; the outline is never read, so an empty or inverted outline
            // gives the same result as any other.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <param name="outline"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic, Autodesk.Revit.DB.Outline outline)
        {
            // Always returns null; neither the category nor the outline is read.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bics"></param>
        /// <param name="outline"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, List<Autodesk.Revit.DB.BuiltInCategory> bics, Autodesk.Revit.DB.Outline outline, List<McParameterValueProvider> pars)
        {
            // Always returns null; the parameter value providers are never evaluated, so an empty
            // list and a full list behave alike.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category trong Link
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <param name="outline"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
        public static IEnumerable<McElement> GetLinkElementsBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic, Autodesk.Revit.DB.Outline outline, List<McParameterValueProvider> pars)
        {
            // Always returns null; the category, outline and parameter providers are all ignored.
            return default(IEnumerable<McElement>);
        }

        /// <summary>
        /// Lấy Element theo Category
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Element GetLastElementBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic)
        {
            // Always returns null. "Last" therefore never names an element, even when the category
            // has elements.
            return default(Autodesk.Revit.DB.Element);
        }

        /// <summary>
        /// Lấy Element theo Category
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Element GetFirstElementBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic)
        {
            // Always returns null. "First" therefore never names an element, even when the
            // category has elements.
            return default(Autodesk.Revit.DB.Element);
        }

        /// <summary>
        /// Lấy Element theo Category, class type và target name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <param name="target"></param>
        /// <param name="targetname">ViewSchedule</param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Element GetLastElementBy(this Autodesk.Revit.DB.Document doc, Type class_element, Autodesk.Revit.DB.BuiltInCategory category, TargetSelectBy target, string targetname)
        {
            // Always returns null for every target mode and target name, including an empty name.
            return default(Autodesk.Revit.DB.Element);
        }

        /// <summary>
        /// Lấy Element theo Category và class type
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Element GetLastElementBy(this Autodesk.Revit.DB.Document doc, Type class_element, Autodesk.Revit.DB.BuiltInCategory category)
        {
            // Always returns null for any class type and category.
            return default(Autodesk.Revit.DB.Element);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <param name="target"></param>
        /// <param name="targetname"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, Type class_element, Autodesk.Revit.DB.BuiltInCategory category, TargetSelectBy target, string targetname)
        {
            // Always returns null; the target mode and target name are never compared.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="builtincategories"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, List<Autodesk.Revit.DB.BuiltInCategory> builtincategories)
        {
            // Always returns null for any category list, including an empty one.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="builtincategories"></param>
        /// <param name="outline"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, List<Autodesk.Revit.DB.BuiltInCategory> builtincategories, Autodesk.Revit.DB.Outline outline)
        {
            // Always returns null; the category list and the outline are never read.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }

        /// <summary>
        /// Lấy List<T> là Element theo Category và đúng class name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.Element> GetElementsBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory category)
        {
            // Always returns null for any category.
            return default(IEnumerable<Autodesk.Revit.DB.Element>);
        }

        #endregion

        #region  GetElementTypeBy

        /// <summary>
        /// Lấy ElementType theo class name và BuiltInCategory
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="class_element"></param>
        /// <param name="category"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetElementTypesBy(this Autodesk.Revit.DB.Document doc, Type class_element, BuiltInCategory? category)
        {
            // Always returns null, both when category is null and when it has a value. The
            // nullable category makes no difference here.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy ElementType theo class name và BuiltInCategory
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetElementTypesBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic)
        {
            // Always returns null for any category.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        #endregion

        #region GetUserName
        /// <summary>
        /// GetUserName
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static string CurrentUserName(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null, never an empty string. Comparing it with == is safe, but
            // calling Equals or Trim on it is not.
            return default(string);
        }
        /// <summary>
        /// GetUserName
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static string GetUserName(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null, just like CurrentUserName, so both give the same answer for
            // every document.
            return default(string);
        }

        #endregion

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.Definition</c> parameter theo Name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="bic"></param>
        /// <param name="name"></param>
        /// <param name="IsInstance"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Definition GetParameterBy(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory bic, string name, bool IsInstance)
        {
            // Always returns null; the category, name and IsInstance flag are never read. Callers
            // cannot tell "no such parameter" from any other outcome.
            return default(Autodesk.Revit.DB.Definition);
        }

        #region GetView

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.RevitLinkInstance</c>
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.RevitLinkInstance> GetRevitLinkInstances(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null, even when the document has links.
            return default(IEnumerable<RevitLinkInstance>);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.View</c>
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.View> GetViews(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null, even though a document holds views.
            return default(IEnumerable<Autodesk.Revit.DB.View>);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.View3D</c>
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.View3D> GetViews3D(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.View3D>);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.View</c> là ViewType.FloorPlan và ViewType.GraphicalColumnSchedule
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.View> GetViewsPlan(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; neither FloorPlan nor GraphicalColumnSchedule views are
            // collected.
            return default(IEnumerable<Autodesk.Revit.DB.View>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.View</c> theo tên
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="ViewName"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.View GetViewByName(this Autodesk.Revit.DB.Document doc, string ViewName)
        {
            // Always returns null, for an empty name as much as for a name that exists.
            return default(Autodesk.Revit.DB.View);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.View3D</c> - {3D}
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.View3D DefaultView3d(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null, so the {3D} view is never found and cannot be used as an active
            // 3D view.
            return default(Autodesk.Revit.DB.View3D);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.ViewSheet</c>
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ViewSheet> GetViewSheets(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.ViewSheet>);
        }

        /// <summary>
        /// Lấy danh sách các <c>Autodesk.Revit.DB.ViewSection</c>
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ViewSection> GetViewSections(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.ViewSection>);
        }

        #endregion

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.Family</c> theo Name
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="category"></param>
        /// <param name="namefamily"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Family GetFamilyByName(this Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.BuiltInCategory category, string namefamily)
        {
            // Always returns null whatever the category and family name are.
            return default(Autodesk.Revit.DB.Family);
        }

        /// <summary>
        /// Lấy SharedParameterElement trong Model
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.SharedParameterElement> GetSharedParameterElements(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.SharedParameterElement>);
        }

        /// <summary>
        /// Lấy GlobalParameter trong Model
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.GlobalParameter> GetGlobalParameterElements(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document, in family and project documents alike.
            return default(IEnumerable<Autodesk.Revit.DB.GlobalParameter>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.WallType.Kind == Autodesk.Revit.DB.WallKind.Curtain</c> 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetWallCurtainTypes(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; wall types are never read or filtered by Kind.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.WallType.Kind == Autodesk.Revit.DB.WallKind.Basic</c> 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetWallBasicTypes(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; wall types are never read or filtered by Kind.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.WallType.Kind == Autodesk.Revit.DB.WallKind.Stacked</c> 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetWallStackedTypes(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; wall types are never read or filtered by Kind.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.DoorType</c> 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetDoorTypes(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.WindowType</c> 
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ElementType> GetWindowTypes(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null for every document.
            return default(IEnumerable<Autodesk.Revit.DB.ElementType>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.ViewSchedule</c> theo <c>Autodesk.Revit.DB.ViewSchedule.IsKeySchedule == false</c>  
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ViewSchedule> GetViewSchedules(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; IsKeySchedule is never checked.
            return default(IEnumerable<Autodesk.Revit.DB.ViewSchedule>);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.ViewSchedule</c> theo <c>Autodesk.Revit.DB.ViewSchedule.IsKeySchedule == true</c>  
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static IEnumerable<Autodesk.Revit.DB.ViewSchedule> GetViewKeySchedules(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null; IsKeySchedule is never checked.
            return default(IEnumerable<Autodesk.Revit.DB.ViewSchedule>);
        }

        /// <summary>
        /// Lấy mc link element 
        /// from other document via UniqueID and ProjectInfo
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="UniqueId"></param>
        /// <returns></returns>
        public static McElement GetLinkElement(this Autodesk.Revit.DB.Document doc, string UniqueId)
        {
            // Always returns null for any unique id, including null or empty ones. No linked
            // document is searched.
            return default(McElement);
        }

        /// <summary>
        /// Lấy transform
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.Transform GetTransform(this Autodesk.Revit.DB.Document doc)
        {
            // Always returns null rather than Transform.Identity, so any Apply or OfPoint call on
            // the result throws.
            return default(Autodesk.Revit.DB.Transform);
        }

        /// <summary>
        /// Lấy tên Document
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public static string GetDiscipline(Autodesk.Revit.DB.Document doc)
        {
            // Always returns null. This is a plain static method, not an extension, so it must be
            // called as McxDocument.GetDiscipline(doc).
            return default(string);
        }

        /// <summary>
        /// Convert <c>Autodesk.Revit.DB.Curve</c> to <c>Autodesk.Revit.DB.CurveElement</c>
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="IsUseTransaction"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.CurveElement ToCurveElement(this Autodesk.Revit.DB.Curve curve, bool IsUseTransaction)
        {
            // Always returns null whatever IsUseTransaction is. No CurveElement is created and no
            // transaction is opened or committed, so the document is left unchanged.
            return default(Autodesk.Revit.DB.CurveElement);
        }

        /// <summary>
        /// Autodesk.Revit.DB.Curve to List<T> is Autodesk.Revit.DB.CurveElement 
        /// </summary>
        /// <param name="curveloop"></param>
        /// <param name="IsUseTransaction"></param>
        /// <returns></returns>
        public static List<Autodesk.Revit.DB.CurveElement> ToCurveElement(this Autodesk.Revit.DB.CurveLoop curveloop, bool IsUseTransaction)
        {
            // Always returns null, not an empty list, even when the curve loop has several curves.
            // Callers that index or count the result must check for null first.
            return default(List<Autodesk.Revit.DB.CurveElement>);
        }

        /// <summary>
        /// Chuyển Solid thành Element Direct Shape 
        /// </summary>
        /// <param name="solid"></param>
        /// <param name="bic"></param>
        /// <param name="IsUseTransaction"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.DirectShape ToDirectShape(this Autodesk.Revit.DB.Solid solid, Autodesk.Revit.DB.BuiltInCategory bic, bool IsUseTransaction)
        {
            // Always returns null for every solid and category. No DirectShape is added to any
            // document, so nothing is created inside or outside a transaction.
            return default(Autodesk.Revit.DB.DirectShape);
        }

        /// <summary>
        /// Chuyển Solid thành Element Direct Shape with  builtincategory = Autodesk.Revit.DB.BuiltInCategory.OST_Mass
        /// </summary>
        /// <param name="solid"></param>
        /// <param name="IsUseTransaction"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.DirectShape ToMass(this Autodesk.Revit.DB.Solid solid, bool IsUseTransaction)
        {
            // Always returns null whatever IsUseTransaction is. No mass element is created from
            // the solid.
            return default(Autodesk.Revit.DB.DirectShape);
        }

        /// <summary>
        /// Chuyển Solid thành Element Direct Shape with  builtincategory = Autodesk.Revit.DB.BuiltInCategory.OST_GenericModel
        /// </summary>
        /// <param name="solid"></param>
        /// <param name="IsUseTransaction"></param>
        /// <returns></returns>
        public static Autodesk.Revit.DB.DirectShape ToGenericModel(this Autodesk.Revit.DB.Solid solid, bool IsUseTransaction)
        {
            // Always returns null whatever IsUseTransaction is. No generic model element is
            // created from the solid.
            return default(Autodesk.Revit.DB.DirectShape);
        }

        /// <summary>
        /// Lấy <c>Autodesk.Revit.DB.Document.Title</c>
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string UniqueId(this Autodesk.Revit.DB.Document document)
        {
            // Always returns null; Document.Title is never read.
            return default(string);
        }

        /// <summary>
        /// Lấy Guid từ <c>Autodesk.Revit.DB.Document</c>
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public static string UniqueGuid(this Autodesk.Revit.DB.Document document)
        {
            // Always returns null, not a Guid string, so parsing the result with Guid.Parse throws
            // ArgumentNullException.
            return default(string);
        }
        #endregion
    }
}
