#region Namespaces
using System;
using System.ComponentModel;
using Autodesk.Revit.DB;

using Licensing4;
#endregion

namespace Mc_Util
{
    /// <summary>
    ///учрежден Коллекции сгруппированных STRING и ELEMENT
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class IGroupingStringElement
    {
        #region Конструктор и Деструктор
        /// <summary>
        /// The licence is validated once per AppDomain, before the first instance is created or any
        /// static member is used.
        /// </summary>
        static IGroupingStringElement()
        {
            #region Проверка Лицензии
            // A failed check surfaces as a TypeInitializationException, and no pair of this type
            // can be created afterwards.
            LicenseManager.Validate(typeof(IGroupingStringElement));
            #endregion
        }
        #endregion
        /// <summary>
        /// конструктор группы,конструктор устанавливает значения Ключ и значение
        /// </summary>
        /// <param name="str">Ключ - это string</param>
        /// <param name="el">value элемент </param>
        public IGroupingStringElement(string str, Element el)
        {
            // The key is stored as given. Null and empty strings are accepted, and nothing here
            // stops two pairs from sharing a key.
            Key = str;
            // The element is stored as given, including null. The pair holds a reference to the
            // element, not a copy of it.
            Value = el;
        }
        /// <summary>
        /// Ключ - string 
        /// </summary>
        public String Key { get; set; }

        /// <summary>
        ///значение - Element 
        /// </summary>
        public Element Value { get; set; }
    }
}
