#region Namespaces
using System.ComponentModel;
using Autodesk.Revit.DB;

using Licensing4;
#endregion

namespace Mc_Util
{
    /// <summary>
    ///учрежден Коллекции сгруппированных ELEMENTID и STRING
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class IGroupingElementIdString
    {
        #region Конструктор и Деструктор
        /// <summary>
        /// The licence is validated once per AppDomain, before the first instance of this class is
        /// created.
        /// </summary>
        static IGroupingElementIdString()
        {
            #region Проверка Лицензии
            // A failed check surfaces as a TypeInitializationException, and no pair of this type
            // can be created afterwards.
            LicenseManager.Validate(typeof(IGroupingElementIdString));
            #endregion
        }
        #endregion
        /// <summary>
        /// конструктор группы,конструктор устанавливает значения Ключ и значение
        /// </summary>
        /// <param name="id">Ключ - это Id</param>
        /// <param name="str">value string </param>
        public IGroupingElementIdString(ElementId id, string str)
        {
            // The ElementId is stored as given, and a null id is accepted. Nothing here checks
            // that the id refers to an existing element.
            Key = id;
            // The text is stored as given; null and empty strings are both accepted.
            Value = str;
        }
        /// <summary>
        /// Ключ - ElementId 
        /// </summary>
        public ElementId Key { get; set; }

        /// <summary>
        ///значение - string 
        /// </summary>
        public string Value { get; set; }
    }
}
