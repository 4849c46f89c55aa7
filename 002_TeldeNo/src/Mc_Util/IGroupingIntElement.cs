#region Namespaces
using System.ComponentModel;
using Autodesk.Revit.DB;

using Licensing4;
#endregion

namespace Mc_Util
{
    /// <summary>
    ///учрежден Коллекции сгруппированных INT и ELEMENT
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class IGroupingIntElement
    {
        #region Конструктор и Деструктор
        /// <summary>
        /// The licence is validated once per AppDomain, before the first instance of this class is
        /// created.
        /// </summary>
        static IGroupingIntElement()
        {
            #region Проверка Лицензии
            // A failed check surfaces as a TypeInitializationException, and no pair of this type
            // can be created afterwards.
            LicenseManager.Validate(typeof(IGroupingIntElement));
            #endregion
        }
        #endregion
        /// <summary>
        /// конструктор группы,конструктор устанавливает значения Ключ и значение
        /// </summary>
        /// <param name="str">Ключ - это int</param>
        /// <param name="el">value элемент </param>

        public IGroupingIntElement(int str, Element el)
        {
            // Any int is accepted, including zero, negative values and duplicates; no range is
            // enforced.
            Key = str;
            // The element is stored as given, including null; nothing here checks that it is
            // valid.
            Value = el;
        }
        /// <summary>
        /// Ключ - int 
        /// </summary>
        public int Key { get; set; }

        /// <summary>
        ///значение - Element 
        /// </summary>
        public Element Value { get; set; }
    }
}
