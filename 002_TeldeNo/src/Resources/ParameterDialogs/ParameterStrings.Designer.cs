#pragma warning disable 1591

namespace Resources.ParameterDialogs {
    
    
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
    internal class ParameterStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
internal ParameterStrings() {
}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager StringManager {
            get {
    return default(global::System.Resources.ResourceManager);
}
        }
        
internal static global::System.Globalization.CultureInfo GetActiveCulture() {
    return default(global::System.Globalization.CultureInfo);
}
        
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="value")]
internal static void SetActiveCulture(object value) {
}
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержит.
        /// </summary>
        internal static string Contains {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По умолчанию.
        /// </summary>
        internal static string Default {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет параметров для семейства.
        /// </summary>
        internal static string EmptyFamily {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа параметров не задана.
        /// </summary>
        internal static string EmptyGroup {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найдено ведушее семейство.
        /// </summary>
        internal static string EmptyHost {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задано имя параметра.
        /// </summary>
        internal static string EmptyParameter {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет значения выбранного параметра.
        /// </summary>
        internal static string EmptyValue {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не задан набор рабочих областей.
        /// </summary>
        internal static string EmptyWorkSet {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры сущности.
        /// </summary>
        internal static string Extension_Properties {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        internal static string Key_Name {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вывести значение параметра для выбранного семейства.
        /// </summary>
        internal static string New_Assembly {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Новая формула.
        /// </summary>
        internal static string New_formula {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не содержит.
        /// </summary>
        internal static string NotContains {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры семейства.
        /// </summary>
        internal static string Parameter_Property {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Определения параметров.
        /// </summary>
        internal static string Parameter_Property_Select {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Из параметра.
        /// </summary>
        internal static string Property_From {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбранные элементы не могут быть добавлены в категории.
        /// </summary>
        internal static string Выбранные_элементы_не_могут_быть_добавлены {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось добавить категорию в параметр.
        /// </summary>
        internal static string Не_удалось_добавить_категорию_в_параметр {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при попытке создать общий параметр.
        /// </summary>
        internal static string Ошибка_при_попытке_создать_общий_параметр {
            get {
    return default;
}
        }
    }
}

#pragma warning restore 1591
