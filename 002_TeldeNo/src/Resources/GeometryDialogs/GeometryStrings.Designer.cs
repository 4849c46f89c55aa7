#pragma warning disable 1591

namespace Resources.GeometryDialogs {
    
    
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class GeometryStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
internal GeometryStrings() {
}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager StringManager {
            get {
    return default(global::System.Resources.ResourceManager);
}
        }
        
internal static global::System.Globalization.CultureInfo GetGeometryCulture() {
    return default(global::System.Globalization.CultureInfo);
}
        
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="value")]
internal static void SetGeometryCulture(object value) {
}
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Базовая кривая.
        /// </summary>
        internal static string BaseCurve {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ограничивающий бокс.
        /// </summary>
        internal static string BoundingBox {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расчет.
        /// </summary>
        internal static string Calculation {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Координат.
        /// </summary>
        internal static string Coord {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество найденных объектов.
        /// </summary>
        internal static string Count_elements {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тек. Связь.
        /// </summary>
        internal static string Current_Link {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тек. Модель.
        /// </summary>
        internal static string Current_Model {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текущий объект.
        /// </summary>
        internal static string Current_object {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Двусторонние.
        /// </summary>
        internal static string double_sided {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало или конец линии.
        /// </summary>
        internal static string EndPoint {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Искать исключая.
        /// </summary>
        internal static string Exclude_Elements {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нижень грани.
        /// </summary>
        internal static string Face_Bottom {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внешние грани.
        /// </summary>
        internal static string Face_Exterior {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутренние грани.
        /// </summary>
        internal static string Face_Interior {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Боковые грани.
        /// </summary>
        internal static string Face_side {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Верхняя грань.
        /// </summary>
        internal static string Face_Top {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип грани.
        /// </summary>
        internal static string Face_type {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Грани.
        /// </summary>
        internal static string Faces {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тек. Формула.
        /// </summary>
        internal static string Formula_Current {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбирать по формуле.
        /// </summary>
        internal static string Formula_elements {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найденные объекты.
        /// </summary>
        internal static string Found_object {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получить список значений параметра.
        /// </summary>
        internal static string Get_parameter_value_list {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Положение точки перфорированого расширения вглубь или наружу.
        /// </summary>
        internal static string HeightLabel {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хост-объект для связи.
        /// </summary>
        internal static string Host {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точка входа.
        /// </summary>
        internal static string In_point {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Только внутри.
        /// </summary>
        internal static string inElement {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутри или пересекают бой.
        /// </summary>
        internal static string InIntersect {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вставить формулу.
        /// </summary>
        internal static string Insert_formula {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найденные объекты.
        /// </summary>
        internal static string Intersect_object {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Модель связи.
        /// </summary>
        internal static string Link_Model {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точка внутри разрешённой зоны поиска.
        /// </summary>
        internal static string MiddlePoint {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить применяемые фильтры.
        /// </summary>
        internal static string Modifiers_apply {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить критерии фильтра.
        /// </summary>
        internal static string Modify_Filter_Criteria {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        internal static string Name {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вложенные связи.
        /// </summary>
        internal static string Nested_Elements {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет найденных элементов.
        /// </summary>
        internal static string no_items_found {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смещение линии.
        /// </summary>
        internal static string Offset_Line {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смещение относительно предыдущей точки.
        /// </summary>
        internal static string OffsetZ {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Бокс.
        /// </summary>
        internal static string Parallelepiped {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр связи.
        /// </summary>
        internal static string Parameter_Link {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тек. параметры.
        /// </summary>
        internal static string Parameters_Current {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры выбранных категорий.
        /// </summary>
        internal static string Parameters_of_the_specified_categories {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смещение от точки до точки.
        /// </summary>
        internal static string Perpend {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Радиус.
        /// </summary>
        internal static string Radius {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Луч.
        /// </summary>
        internal static string Ray {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конец по лучу.
        /// </summary>
        internal static string Ray_EndPoint {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимум по лучу.
        /// </summary>
        internal static string Ray_max {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимум по лучу.
        /// </summary>
        internal static string Ray_min {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало по лучу.
        /// </summary>
        internal static string Ray_StartPoint {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Результат.
        /// </summary>
        internal static string Result {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Критерии поиска.
        /// </summary>
        internal static string Search_conditions {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на  Пересечение.
        /// </summary>
        internal static string Search_intersect {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начало или конец линии.
        /// </summary>
        internal static string StartPoint {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Умный поиск.
        /// </summary>
        internal static string String9 {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внутри элемента.
        /// </summary>
        internal static string System_elements {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Допуск.
        /// </summary>
        internal static string Tolerance {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Допуск нормали.
        /// </summary>
        internal static string Tolerance_normal {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Допуск в осях XYZ.
        /// </summary>
        internal static string ToleranceXYZ {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип значения.
        /// </summary>
        internal static string Type_value {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение только у одного объекта? =.
        /// </summary>
        internal static string value_of_only_one_element {
            get {
    return default;
}
        }
    }
}

#pragma warning restore 1591
