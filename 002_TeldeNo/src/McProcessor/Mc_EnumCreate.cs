/*
 * Defines the enumerations a Revit element-creation processor works with: element categories,
 * kinds of creation operation and kinds of dialog. ElementFormulaCreate carries the settings for
 * one creation step, mostly as raw strings, plus a category list. Its static GET_ helpers turn
 * text into values of these enums, or of Revit's ParameterType and BuiltInParameterGroup, through
 * Enum.Parse. Input text must therefore match member names exactly.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace McProcessor
{
    public class Mc_EnumCreate
    {
        /// <summary>
        /// GET_TYPE_CATEGORY matches input text against these exact spellings, with underscores
        /// between words, so renaming or reordering a member changes which strings parse and which
        /// numbers they map to. None sits last, after every real category.
        /// </summary>
        public enum TYPE_CATEGORY
        {
            Обобщенные_модели,
            Формообразующий_элемент,
            Формы,
            Концептуальный_формообразующий_элемент,
            Стены,
            Составные_стены,
            Панели_витража,
            Витражи,
            Двери,
            Окна,
            Помещения,
            Зоны,
            Перекрытия,
            Потолки,
            Крыши,
            Лестницы,
            Ограждение,
            Оборудование,
            Соединительные_детали_воздуховодов,
            Воздуховоды,
            Воздухораспределители,
            Гибкие_воздуховоды,
            Арматура_воздуховодов,
            Трубы,
            Соединительные_детали_трубопроводов,
            Арматура_трубопроводов,
            Спринклеры,
            Сантехнические_приборы,
            Гибкие_трубы,
            Трубопроводные_системы,
            Системы_воздуховодов,
            Пространства,
            Несущая_арматура,
            Армирование_по_площади_несущей_конструкции,
            Граница,
            Армирование_по_траектории_несущей_конструкции,
            Арматурная_сетка_несущей_конструкции,
            Области_раскладки_арматурных_сеток,
            Колонны,
            Несущие_колонны,
            Фундамент_несущей_конструкции,
            Каркас_несущий,
            Ребра_перекрытий,
            Балочные_системы,
            Фермы,
            Ребра_жесткости_несущей_конструкции,
            Специальное_оборудование,
            Мебель,
            Комплекты_мебели,
            Парковка,
            Элементы_узлов,
            Провода,
            Охранная_сигнализация,
            Пожарная_сигнализация,
            Электрооборудование,
            Беспроводные_устройства_связи,
            Осветительная_аппаратура,
            Силовые_электроприборы,
            Устройства_вызова_и_оповещения,
            Соединительные_детали_кабельных_лотков,
            Соединительные_детали_коробов,
            Кабельные_лотки,
            Короба,
            Электрические_цепи,
            Осветительные_приборы,
            Сетки,
            Уровни,
            Сведения_о_проекте,
            Виды,
            Листы,
            Марши,
            Площадки,
            Опоры,
            Прямоугольный_проем_в_стене,
            Вырезание_проема_в_перекрытии,
            Прямоугольно__арочный_проем_в_стене,
            Графика_спецификации,
            Линии,
            Части,
            Группа,
            Топографическая_поверхность,
            Размеры,
            None,
        }

        /// <summary>
        /// Member order fixes the underlying values, and that matters because Enum.Parse also
        /// accepts numeric text. For example, "5" counts GlobalParameter as 0 and yields
        /// ViewSchedule, so inserting a member earlier shifts what such strings mean.
        /// </summary>
        public enum TYPE_CREATE
        {
            GlobalParameter,
            Parameter,
            UParameter,
            Level,
            ViewScheduleKey,
            ViewSchedule,
            FamilySymbol,
            Type,
            ViewSheet,
            ParameterFilterElement,
            SetFilterOverrides,
            Family,
            FamilyInstance,
            Element,
            Insert,
            Group,
            RevitLinkInstance,
            AdaptiveComponentInstance,
            JoinedElements,
            AddInstanceVoidCut,
            freeFormElement,
            AssemblyInstance,
            Dimension,
            View,
            Viewport,
            None,
        }
    }
    public class ElementFormulaCreate
    {
        /// <summary>
        /// This is a public field, not a property, and Get_LST_CATS returns this same list
        /// reference. A change made through either one is seen through both, and the list stays
        /// null until some code assigns it.
        /// </summary>
        public List<Mc_EnumCreate.TYPE_CATEGORY> CATEGORIES_ENUM;
        public Mc_EnumCreate.TYPE_CREATE TYPE_CREATE { get;set; }
        public List<string> CATEGORIES { get; set; }
        public string DELETE { get; set; }
        public string BASE { get; set; }
        public string REFERENCE { get; set; }
        public string REFERENCE_TYPE { get; set; }
        public string VIEW { get; set; }
        public string HOST_CATEGORY { get; set; }
        public string VIEWTYPE { get; set; }

        public string SCALE { get; set; }
        /// <summary>
        /// ISCOPY, BASE_ALL and IsFirstProcess start as true for each new instance, while the
        /// string and array properties start as null.
        /// </summary>
        public bool ISCOPY { set; get; } = true;
        public bool BASE_ALL { set; get; } = true;
        public bool IsFirstProcess { set; get; } = true;
        public string NAME { get; set; }
        public string VALUE { get; set; }
        public string BOUNDINGBOX { get; set; }
        public string GROUP { get; set; }
        public string COMMENTS { get; set; }
        public string DOCUMENT { get; set; }
        public string PARAM_BINDING { get; set; }
        public string PARAM_MODIFIABLE
        { get; set; }
        public string PARAM_VISIBLE
        { get; set; }
        public string MATERIAL
        { get; set; }
        public string PATH { get; set; }
        public string FAMILY { get; set; }
        public string TYPE { get; set; }
        public string OPTIONS { get; set; }
        public string PARAMS { get; set; }
        public string[] LST_PARAMS { get; set; }
        /// <summary>
        /// This is a read-only view of CATEGORIES_ENUM. It makes no copy and does no null check, so
        /// callers get whatever the field holds.
        /// </summary>
        public List<Mc_EnumCreate.TYPE_CATEGORY> Get_LST_CATS
        {
            get
            {
                return CATEGORIES_ENUM;
            }
        }

        /// <summary>
        /// Enum.Parse here is case-sensitive. A null string throws ArgumentNullException, and an
        /// empty, whitespace or unknown name throws ArgumentException. Numeric text outside the
        /// defined members parses without error into an undefined value, so callers that need a
        /// real category must check it themselves.
        /// </summary>
        public static Mc_EnumCreate.TYPE_CATEGORY GET_TYPE_CATEGORY(string str)
        {
            return (Mc_EnumCreate.TYPE_CATEGORY)Enum.Parse(typeof(Mc_EnumCreate.TYPE_CATEGORY), str);
        }
        /// <summary>
        /// This follows the same parsing rules as GET_TYPE_CATEGORY, applied to TYPE_CREATE names
        /// such as "FamilyInstance" or "Viewport". Mismatched case, as in "familyinstance", throws.
        /// </summary>
        public static Mc_EnumCreate.TYPE_CREATE GET_TYPE_CREATE(string str)
        {
            return (Mc_EnumCreate.TYPE_CREATE)Enum.Parse(typeof(Mc_EnumCreate.TYPE_CREATE), str);
        }
        /// <summary>
        /// This applies the same Enum.Parse rules to Revit's own ParameterType enum, so the text
        /// must be a member name of that Revit API type, not one of the enums declared here.
        /// </summary>
        public static ParameterType GET_TYPE_PARAMETER(string str)
        {
            return (ParameterType)Enum.Parse(typeof(ParameterType), str);
        }
        /// <summary>
        /// This works like GET_TYPE_PARAMETER but resolves names in Revit's BuiltInParameterGroup.
        /// An unknown group name throws ArgumentException rather than falling back to a default
        /// group.
        /// </summary>
        public static BuiltInParameterGroup GET_TYPE_PARAMETERGROUP(string str)
        {
            return (BuiltInParameterGroup)Enum.Parse(typeof(BuiltInParameterGroup), str);
        }
        public ElementFormulaCreate(string formula, Element elem)
        {
        }
    }
    public static class Mc_FormulaCreate
    {
        public static bool PFC_Parameter(string formula)
        {
            return true;
        }
    }
    public class Mc_EnumCreateDialog
    {
        /// <summary>
        /// As with the other enums, member positions fix the numeric values that parsing would
        /// accept. Custom is the only member without the Mc_ prefix.
        /// </summary>
        public enum TYPE_DIALOG
        {
            Mc_MessageBox,
            Mc_TaskDialog,
            Mc_TreeView_DirectoryInfo,
            Mc_TextBox,
            Mc_ComboBox,
            Mc_ExcelBase,
            Mc_ListDirectories,
            Custom,
            Mc_GetType,
            Mc_WebBrowser,
            Mc_Explorer,
            Mc_SaveFileDialog,
            Mc_OpenFileDialog,
            Mc_ProcessStart,
            Mc_CheckBoxList,
            Mc_ProgressBar,
        }
    }
}
