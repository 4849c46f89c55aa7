#pragma warning disable 1591

namespace Resources.CategoryDialogs {
    
    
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
    internal class CategoryStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
internal CategoryStrings() {
}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager StringManager {
            get {
    return default(global::System.Resources.ResourceManager);
}
        }
        
internal static global::System.Globalization.CultureInfo GetCategoryCulture() {
    return default(global::System.Globalization.CultureInfo);
}
        
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="value")]
internal static void SetCategoryCulture(object value) {
}
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать категорию.
        /// </summary>
        internal static string Category_create {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий.
        /// </summary>
        internal static string Comments {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать параметр.
        /// </summary>
        internal static string Create_parameter {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        internal static string Document {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа.
        /// </summary>
        internal static string Group {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменяемый (не будет установлено, пока вы не установите значение вручную в элементе).
        /// </summary>
        internal static string Modifiable {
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
        ///   Ищет локализованную строку, похожую на Свойства параметра.
        /// </summary>
        internal static string Parameter_properties {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип.
        /// </summary>
        internal static string Type {
            get {
    return default;
}
        }
    }
}

#pragma warning restore 1591
