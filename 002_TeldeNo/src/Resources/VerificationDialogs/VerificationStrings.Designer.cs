#pragma warning disable 1591

namespace Resources.VerificationDialogs {
    
    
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
    internal class VerificationStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
internal VerificationStrings() {
}
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager StringManager {
            get {
    return default(global::System.Resources.ResourceManager);
}
        }
        
internal static global::System.Globalization.CultureInfo GetVerificationCulture() {
    return default(global::System.Globalization.CultureInfo);
}
        
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="value")]
internal static void SetVerificationCulture(object value) {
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
        ///   Ищет локализованную строку, похожую на Условная проверка.
        /// </summary>
        internal static string Verification_condition {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поверка формулы.
        /// </summary>
        internal static string Verification_of_a_formula {
            get {
    return default;
}
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Условие.
        /// </summary>
        internal static string Сondition {
            get {
    return default;
}
        }
    }
}

#pragma warning restore 1591
