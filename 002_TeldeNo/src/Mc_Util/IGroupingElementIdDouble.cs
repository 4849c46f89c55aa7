#region Namespaces
using System.ComponentModel;
using Autodesk.Revit.DB;

using Licensing4;
#endregion

namespace Mc_Util
{
    /// <summary>
    ///ючреждение Коллекции сгруппированных ELEMENTID и DOUBLE
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class IGroupingElementIdDouble
    {
        #region Конструктор и Деструктор
        /// <summary>
        /// The licence is validated once per AppDomain, before the first instance of this class is
        /// created.
        /// </summary>
        static IGroupingElementIdDouble()
        {
            #region Проверка Лицензии
            // A failed check surfaces as a TypeInitializationException, and no pair of this type
            // can be created afterwards.
            LicenseManager.Validate(typeof(IGroupingElementIdDouble));
            #endregion
        }
        #endregion
        /// <summary>
        /// конструктор группы,конструктор устанавливает значения Ключ и значение
        /// </summary>
        /// <param name="el">Ключ - это Id</param>
        /// <param name="dbl">value double </param>
        public IGroupingElementIdDouble(ElementId el, double dbl)
        {
            // Both values are stored unchecked. The id may be null, and the double may be NaN,
            // infinite or negative.
            Key = el; Value = dbl;
        }
        /// <summary>
        /// Ключ - ElementId 
        /// </summary>
        public ElementId Key { get; set; }

        /// <summary>
        ///значение - double 
        /// </summary>
        public double Value { get; set; }
    }
}
