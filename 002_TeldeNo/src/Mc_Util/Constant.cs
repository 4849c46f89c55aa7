#region References
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;

using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using NLog;

using Licensing4;
#endregion
namespace Mc_Util
{
    /// <summary>
    /// Контейнер статических переменных
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public class Constant
    {
        #region Конструктор и Деструктор
        /// <summary>
        /// Static field initializers in this class, including the licence expiry date and the
        /// assembly paths, run before this body. So they are evaluated before the licence check.
        /// </summary>
        static Constant()
        {
            #region Проверка Лицензии
            // If validation throws, the exception surfaces as a TypeInitializationException on
            // first use of the class. The type then stays unusable for the rest of the AppDomain,
            // so every later access fails too.
            LicenseManager.Validate(typeof(Constant));
            #endregion
        }

        /// <summary>
        /// The instance constructor does nothing itself, but creating an instance still triggers
        /// the static licence check once. RibbonItemName is the only instance member, and it starts
        /// out null.
        /// </summary>
        public Constant()
        {
        }
        #endregion
        #region Мои Переменные
        #region 1. Версии
        /// <summary>
        /// Версия Api
        /// </summary>
        public const string Mc_AssemblyVersion = "2018.06.01";

        /// <summary>
        /// Версия Quavevia
        /// </summary>
        public static string McBuild = "";

        /// <summary>
        /// Версия TeldeNo
        /// </summary>
        public const string McBuildAPI = "";

        /// <summary>
        /// Версия Quavevia Settings.
        /// </summary>
        public static string QuaveviaSettingsApplicationString = "";

        /// <summary>
        /// версия и дата  Quavevia Title 
        /// </summary>
        public static string QuaveviaTitleVer = "";

        /// <summary>
        /// Версия Revit
        /// </summary>
        public static string RevitVer = "UTMFeet.Die4QdewQS";

        /// <summary>
        /// Дата окончания 
        /// </summary>
        public static DateTime License_Expiration_Date = StartupBootstrap.StartupState.CreateContext().ExpirationDate;

        /// <summary>
        /// Диалоговое окно устаревшей версии 
        /// </summary>
        public static bool LicenseDialogEnable = default;

        /// <summary>
        /// Отметка об объекте до листа формул
        /// </summary>
        public const bool EnabledFormula = false;

        /// <summary>
        /// Развитая версия с включением формулы обновления в подключаемый лист Excel
        /// </summary>
        public const bool EnabledFormulaUpdate = false;

        /// <summary>
        /// Включение функции по фильтрам видимости
        /// </summary>
        public const bool EnabledFilters = true;

        /// <summary>
        /// Включение функции сохранения в подключаемый лист Excel данных по результатам фильтров видимости
        /// </summary>
        public const bool SaveModif = false;
        #endregion
        #region 2. Переменные сплит кнопок
        /// <summary>
        /// Переменная Split Button для подгрузок DLL
        /// </summary>
        public static Autodesk.Revit.UI.SplitButton SplitButton_Selection_Software_Quavevia = null;

        /// <summary>
        /// Переменная кнопк
        /// </summary>
        public static Autodesk.Revit.UI.PushButton PushButton_Selection_Software_Quavevia = null;

        /// <summary>
        /// Переменная название Quavevia
        /// </summary>
        public const string ProgrammNameTitle = "◄Quavevia►";
        /// <summary>
        /// Переменная название Quavevia MEP
        /// </summary>
        public static string ProgrammNameTitleFilters = "";

        /// <summary>
        /// Список названий панелей Пользователя
        /// </summary>
        public static List<string> lst_PanelUserAddins = new List<string>();
        /// <summary>
        /// Сплит кнопки в строю Модификация пользовательского фильтра
        /// </summary>
        public static List<SplitButton> _lst_CustomFilters_SplitButton = new List<SplitButton>();
        /// <summary>
        /// Глобальная точка для блокировки 
        /// </summary>
        public static XYZ Global_Point = new XYZ();

        /// <summary>
        /// Глобальная ссылка на объект
        /// </summary>
        public static Reference Global_Reference = null;

        /// <summary>
        /// Глобальный элемент для блокировки 
        /// </summary>
        public static Element Global_Element = null;
        #endregion
        /// <summary>
        /// Разделитель 
        /// </summary>
        public string RibbonItemName;

        /// <summary>
        /// Разделитель формул в параметрах
        /// </summary>
        public const char Formula_Index = '⇒';

        /// <summary>
        /// Знак ... в подменю
        /// </summary>
        public const string Tree_Symbol = "◌";

        /// <summary>
        /// Отделения списков
        /// </summary>
        public const char separator_list = '•';

        /// <summary>
        /// Отделения подсписков
        /// </summary>
        public const char separator_sublist = '∘';

        /// <summary>
        /// This is an internal const, so its value is copied into every use site within this
        /// assembly at build time. Changing it takes effect only after those callers are rebuilt.
        /// </summary>
        internal const double ScaleFactor = 8.20209973753281;

        /// <summary>
        /// Определяет список доступных языков в пределах доступного API.
        ///Язык используется для приложения и его документов.
        /// </summary>
        public static LanguageType RevitLanguage = default;

        /// <summary>
        /// Класс <see cref="TeldeNo.ElementLink "/> для 3D View
        /// </summary>
        public static TeldeNo.ElementLink Viewer3DLink = null;

        /// <summary>
        /// Вид  явл. ViewPlan
        /// </summary>
        public static Autodesk.Revit.DB.ViewPlan ViewerViewPlan = null;

        /// <summary>
        /// Перечисление типов геометрических элементов
        /// </summary>
        internal static McProcessor.Mc_Enum.TYPE_GEOMETRY_ELEMENT GeometryElementType = McProcessor.Mc_Enum.TYPE_GEOMETRY_ELEMENT.Element;

        /// <summary>
        ///Условия для камказ
        /// </summary>
        public const bool Otdelka_New_Parameters = true;
        #region 3. Переменная для пути 
        /// <summary>
        /// Имя пользователя
        /// </summary>
        public static string UserName = "";

        /// <summary>
        /// Путь для Utils
        /// </summary>
        public static string UserPath = "";

        /// <summary>
        /// Путь для Quavevia
        /// </summary>
        public static string UserPathUtils = "";

        /// <summary>
        /// Путь для пользовательских фильтров 
        /// </summary>
        public static string PathCustomFilters = "";

        /// <summary>
        /// Путь для DLL загрузки
        /// </summary>
        public static string PathAssembliesOther = "";

        /// <summary>
        /// Путь папки DLL в Quavevia
        /// </summary>
        public static string DllPath = "";

        /// <summary>
        /// Путь к папке Revit
        /// </summary>
        public static string RevitPath = "";

        /// <summary>
        /// Путь к папке DLL в  Revit
        /// </summary>
        public static string RevitPathDlls = "";
        #endregion
        #region 4. Переменные для IconProvider.cs
        /// <summary>
        /// Глобальный вид
        /// </summary>
        public static View view_plan = null;

        /// <summary>
        /// Перез. резка выбираемой кнопки
        /// </summary>
        public static PushButton Push_ramka3D = null;

        /// <summary>
        /// перез. Фильтры 3D модели
        /// </summary>
        public static PushButton Push_FilterGroupElement = null;

        /// <summary>
        /// Переменная определения языка 
        /// </summary>
        public static bool isLanguageRussian = true;

        /// <summary>
        /// Перез. UIApplication 
        /// </summary>
        public static UIApplication m_uiapp = null;

        /// <summary>
        /// Перез. UIControlledApplication 
        /// </summary>
        public static UIControlledApplication m_uiControlledapp = null;
        /// <summary>
        /// Перез Панели 
        /// </summary>
        public static RibbonPanel PanelSelector = null;
        #endregion
        #region 5. Переменные для Type_Elem
        /// <summary>
        /// Логотип Кнопка 1
        /// </summary>
        public static PushButton Mc_LogoButton_1 = null;

        /// <summary>
        /// Логотип Кнопка 2
        /// </summary>
        public static PushButton Mc_LogoButton_2 = null;

        /// <summary>
        /// Словарь Категорий , их Фильтров элементов и самих элементов
        /// </summary>
        public static Dictionary<string, Dictionary<string, List<Element>>> _LST_FILTER_GROUP_ELEMENT = new Dictionary<string, Dictionary<string, List<Element>>>();

        /// <summary>
        /// Отдельный Словарь с параметрами 
        /// </summary>
        public static Dictionary<string, string> _LST_BUILTH_PARAMATERS_ENGLISH_RUSSIAN = new Dictionary<string, string>();

        /// <summary>
        /// Лист string всех параметров в выбранном вами элеманте на английском 
        /// </summary>
        public static List<string> _LST_BUILTH_PARAMATERS_NAME = new List<string>();
        #endregion
        #region 6. Работа с коллекционированием
        /// <summary>
        /// Переменные для разделения строки полного пути файла по разделителю  'Win-Separator'
        /// </summary>
        public static char Win_Separator = '.';

        ///<summary>
        /// Переменные для разделения строки полного ревита по разделителю  '.-Separator'
        /// </summary>
        public static char Rvt_Separator = '.';

        ///<summary>
        /// Переменные для разделения строки координат по разделителю любой координат точки в 3DView
        /// </summary>
        public static char XYZ_Separator = ';';

        /// <summary>
        /// Текстовая Плашка, что не указанно никакаого значения у данного параметра  "Незаполненный параметр "
        /// </summary>
        public static string EmptyValue = "";

        /// <summary>
        /// Текстовая Плашка, что не указан данный параметра  "Отсутствует"
        /// </summary>
        public static string EmptyParameter = "";

        /// <summary>
        /// Текстовая Плашка, что не указанно никакаой группы у данного параметра  "Общие"
        /// </summary>
        public static string EmptyGroup = "";

        /// <summary>
        ///Переменная ,что нет рабочего набора   "нет"
        /// </summary>
        public static string EmptyHost = "";

        /// <summary>
        /// Отсутствие хоть какого-то имейл имя рабочего набора или папочки редактора у элемента 
        /// </summary>
        public static string EmptyWorkSet = "";
        
        /// <summary>
        /// Условие на общего случая отсутствия элеметов 
        /// </summary>
        public static string ErrorStatus = "";

        /// <summary>
        /// Условие на отсутствия семейств за рамками категории 
        /// </summary>
        public static string EmptyFamily = "";

        /// <summary>
        /// Переменные для разделения строки координат по разделителю 3D координат точки в 3DView
        /// </summary>
        public static char Transform_Separator = ':';

        /// <summary>
        /// Переменное отсутствия ссылочного ID внешней модели в выпадающем списке внешней модели 
        /// </summary>
        public static string Link_Name_For_Combobox_Id = "";

        /// <summary>
        /// Переменная быстрого выхода из Миракада 
        /// </summary>
        public static bool IsExitInProgressBar = false;
        #endregion
        #region 7.ПЕРЕМЕННЫЕ ДЛЯ ПАНЕЛИ
        /// <summary>
        /// Переменная пустого значения для выпадающего списка Категорий на конкретной технологической стадии
        /// </summary>
        public static string Index_ComboboxCategory_for_Other = "";

        /// <summary>
        /// Array всех BuiltInCategory
        /// </summary>
        public static BuiltInCategory[] _lstAllbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-Архитектура
        /// </summary>
        public static BuiltInCategory[] _lstArchbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-Constr
        /// </summary>
        public static BuiltInCategory[] _lstConstrbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-MEP
        /// </summary>
        public static BuiltInCategory[] _lstVKbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-Otoplenie
        /// </summary>
        public static BuiltInCategory[] _lstOVbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-ЭО
        /// </summary>
        public static BuiltInCategory[] _lstEObics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-Телекомуникация
        /// </summary>
        public static BuiltInCategory[] _lstTXbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-ОФ
        /// </summary>
        public static BuiltInCategory[] _lstOFbics;

        /// <summary>
        ///Элементы загруженных файлов для фильтров видимости Revit-ОТ
        /// </summary>
        public static BuiltInCategory[] _lstOTbics;

        /// <summary>
        /// Отображение списка категорий для 3D View в ALL  
        /// </summary>
        public static List<string> _LstAllCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View в Архитектура  
        /// </summary>
        public static List<string> _LstArchCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View в Констурктор  
        /// </summary>
        public static List<string> _LstConstrCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View  в Отоплении 
        /// </summary>
        public static List<string> _LstOVCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View  в ВиК
        /// </summary>
        public static List<string> _LstVKCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View в Электрика  
        /// </summary>
        public static List<string> _LstEOCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View Тех. Коммуникации  
        /// </summary>
        public static List<string> _LstTXCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View Организации Функциональных процессов  
        /// </summary>
        public static List<string> _LstOFCategory;

        /// <summary>
        /// Отображение списка категорий для 3D View выбора условных процессов Отдельных функций  
        /// </summary>
        public static List<string> _LstOTCategory;
        #endregion
        /// <summary>
        /// Перез. SpatialElementBoundaryOptions для контура стен
        /// </summary>
        public static SpatialElementBoundaryOptions _SpatialOptions = null;

        /// <summary>
        /// Словарь всех параметров РАЗД_ПАРАМЕТРЫ  на английском и на русском
        /// </summary>
        public static List<string> _Parameters_Bip_Str = new List<string>();

        /// <summary>
        /// Лист string всех параметров РАЗД_ПАРАМЕТРЫ  на английском
        /// </summary>
        public static List<BuiltInParameter> _Parameters_Bip;

        /// <summary>
        /// Название поля для вкладки
        /// </summary>
        public const string _introLabName = "TeldeNo";

        /// <summary>
        /// авторы для данного приложения 
        /// </summary>
        public const string Autors = "";

        /// <summary>
        ///Знак дальнейшей обработки формул. Логика взаимодействия следяющим образом :
        ///Первая дальнейшая обработка формулы в указанной ячейки ActivesheetExcel
        ///выражается " ∧ ", где следующий логин : was - string матеметикеского выражения из ячейки ExcModel в параметре ,
        ///в 0-элементе листа ячейки , <see cref="ExR_Pos_ID" />
        /// </summary>
        public const char FormulaDB_Index = '⇔';

        /// <summary>
        /// включение или отключение автообновления "READY"
        /// </summary>
        public static bool _IsAutoUpdaterEnabled = false;

        /// <summary>
        /// Точность сравнения координат
        /// </summary>
        public const double L_approx = 1.64041995e-3;

        /// <summary>
        ///  Draw3dStrips(double size = 8.20209973753281 0.0328083989): Генерация аппроксимации окружностей: дробь фута требуется на границе L =1.6404199475
        /// </summary>
        public static double TriangulateApproximation = 1;

        #region РАБОТА С ПАПКАМИ
        //.............ПУТИ....................

        /// <summary>
        /// Имя папки с изображениями
        /// </summary>
        public const string _imageFolderName = "Images";

        /// <summary>
        /// путь к папке с вкладками
        /// </summary>
        public static string DIR_Assembly = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// абсолютный путь к Windows Images - выложил папку  с Images
        /// </summary>
        public static string _introLabPath = Path.Combine(DIR_Assembly, Path.Combine("Images"));

        /// <summary>
        /// Путь к папке с изображениями
        /// </summary>
        public static string _imageFolder = App.ComposeText(DIR_Assembly, "");

        /// <summary>
        /// NEW переменная , имя Страницийи (вкладок) в Excel для  Форм   окон  ; атрибуты 
        /// </summary>
        public const string ProgrammNameTitleFix = "◄Quavevia►";

        /// <summary>
        ///Название программы 
        /// </summary>
        public const string ProgrammName = "©◄Quavevia►";

        /// <summary>
        /// Название страницы листа Помещения
        /// </summary>
        public const string List_Excel_NameRoom = "Структура здания";

        /// <summary>
        ///  Название страницы листа Помещения для Размещения
        /// </summary>
        public const string List_Excel_NameRoom_Razmesh = "Размещение";

        /// <summary>
        ///  Название страницы листа Функциональные процессы Помещения
        /// </summary>
        public const string List_Excel_NameRoom_Func = "Функция";

        /// <summary>
        ///  Название страницы листа Помещения
        /// </summary>
        public const string List_Excel_NameRoom_ID = "Индивидуальные характеристики";

        /// <summary>
        /// Название страницы листа Отделки   Название_материала
        /// </summary>
        public const string List_Excel_Otdelka_Opisanie = "Описание материалов";

        /// <summary>
        /// Название страницы листа  ПЕРЕИМЕНОВАНИЕ НАЗВАНИЙ МАТЕРИАЛОВ В ПАРАМЕТРЕ ПО ВСЕЙ ПРОЕКТНОЙ ДОКУМЕНТАЦИИ 
        /// </summary>
        public const string List_Excel_Otdelka_RenameMat = "Переименование материалов";

        /// <summary>
        /// Название страницы листа Двери
        /// </summary>
        public const string List_Excel_NameDoor = "Двери";

        /// <summary>
        ///Название программы Для Worksheet Name="RevitConstr◄Quavevia►"
        /// </summary>
        public const string ProgrammNameTitleConstr = "◄Quavevia►(К)";

        /// <summary>
        /// Название программы Для Worksheet  "RevitMep◄Quavevia►"
        /// </summary>
        public const string ProgrammNameTitleMep = "◄Quavevia►(И)";

        /// <summary>
        /// Название программы Для Worksheet  "RevitTech►"
        /// </summary>
        public const string ProgrammNameTitleTech = "◄Quavevia►(Т)";
        /// <summary>
        /// Имя страницы (вкладки) в Excel с листом по ARCH для форм 
        /// </summary>
        public const string ProgrammExcelFileTitleArch = "RevitArch◄Quavevia►";

        /// <summary>
        /// Имя страницы (вкладки) в Excel с листом по Констурктор для форм
        /// </summary>
        public const string ProgrammExcelFileTitleConstr = "RevitConstr◄Quavevia►";

        /// <summary>
        /// Имя страницы (вкладки) в Excel с листом по Электрика для форм 
        /// </summary>
        public const string ProgrammExcelFileTitleMep = "RevitMep◄Quavevia►";

        /// <summary>
        /// Имя страницы (вкладки) в Excel Тех.Коммуникации для форм
        /// </summary>
        public const string ProgrammExcelFileTitleTech = "RevitTech◄Quavevia►";
        #endregion

        #region ДЛЯ EXCEL - Комната
        /// <summary>
        ///   Заголовок " КОМПОНЕНТ , ЭТАЖ" Cell:"I2" _"I2" 
        /// </summary>
        public const string ExR_Pos = "A";

        /// <summary>
        ///   Заголовок " ID , ID"  Cell:"J2"  _"J2"
        /// </summary>
        public const string ExR_Pos_ID = "B";

        /// <summary>
        ///  Заголовок " ОБОЗНАЧЕНИЕ ПОМЕЩЕНИЯ ДЛЯ  ТЕКСТОВОЙ ПЛАШКИ НА СХЕМЕ" Cell:"K2" _"I2" 
        /// </summary>
        public const string ExR_Etag = "C";

        /// <summary>
        ///   Заголовок " ID , ID"  Cell:"L2"  _"I2"
        /// </summary>
        public const string ExR_Etag_ID = "D";

        ///  <summary>
        ///Заголовок " ОПИСАНИЕ"  Cell:"M2" _"I2" 
        ///   </summary>
        public const string ExR_Etag_Opisanie = "E";

        /// <summary>
        ///   Заголовок " ЗОНА ," Cell:"N2"  _"I2"
        /// </summary>
        public const string ExR_Zone = "A";

        /// <summary>
        ///  Заголовок " Z-ID , Z-ID " Cell:"O2" _"I2" 
        /// </summary>
        public const string ExR_Zone_ID = "B";

        /// <summary>
        ///Заголовок " УЧЁТ С" Cell:"P2" _"I2" 
        /// </summary>
        public const string ExR_Uchet_ID = "C";

        ///  <summary>
        /// Заголовок " НАИМЕНОВАНИЕ" Cell:"Q2" _"I2" 
        /// </summary>
        public const string ExR_Type = "D";

        /// <summary>
        /// Заголовок " Тип - ID" Cell:"R2" _"I2" 
        /// </summary>
        public const string ExR_Type_ID = "E";

        /// <summary>
        /// Заголовок " 1Н_НАЗНАЧЕНИЕ" Cell:"S2" _"I2" 
        /// </summary>
        public const string ExR_Naznach = "B";

        /// <summary>
        /// Заголовок " 1Г_НАЗВАНИЕ" Cell:"T2" _"I2" 
        /// </summary>
        public const string ExR_Name = "A";

        /// <summary>
        /// Заголовок " 1К_ВОЗВРАТ, УЧЁТ" Cell:"U2" _"I2" 
        /// </summary>
        public const string ExR_Koeff = "C";

        /// <summary>
        /// Заголовок " Отк/Закр" Cell:"V2" _"I2" 
        /// </summary>
        public const string ExR_OpenClose = "D";

        /// <summary>
        /// Заголовок " ЖИЛ", Cell:"W2" _"I2"
        /// </summary>
        public const string ExR_Zhil = "E";

        /// <summary>
        /// Заголовок " КФД", Cell:"X2" _"I2"
        /// </summary>
        public const string ExR_Rm_CFD = "F";

        /// <summary>
        ///   Нижний заголовок заголовка файла EXCEL
        /// </summary>
        public const string ExR_StartPosition = "3";

        /// <summary>
        /// Заголовок " ОФЦ", Cell:"Y2" _"I2"
        /// </summary>
        public const string ExR_Rm_FFC = "F";

        /// <summary>
        /// Заголовок " ОФЦ - ID" Cell:"Z2" _"I2" 
        /// </summary>
        public const string ExR_Rm_FFC_ID = "G";
        #endregion
        #endregion

        /// <summary>
        /// Перечисление приложений Quavevia
        /// </summary>
        public enum QuaveviaApplications : int
        {
            /// <summary>
            /// Each member has an explicit number. Anything that stores or compares these as ints
            /// depends on the numbers, not the names, so keep them when adding, removing or
            /// reordering members. McFR is 0, the default value of an uninitialised field of this
            /// enum.
            /// </summary>
            McFR = 0,
            /// <summary>
            /// Fixed at 1; see the note on McFR.
            /// </summary>
            McRm = 1,
            /// <summary>
            /// Fixed at 2; see the note on McFR.
            /// </summary>
            McFl = 2,
            /// <summary>
            /// Fixed at 3; see the note on McFR.
            /// </summary>
            McNv = 3,
            /// <summary>
            /// Fixed at 4; see the note on McFR.
            /// </summary>
            McTb = 4,
            /// <summary>
            /// Fixed at 5; see the note on McFR.
            /// </summary>
            McTs = 5,
            /// <summary>
            /// Fixed at 6 and currently the highest value. A new member must take a number not
            /// already used above.
            /// </summary>
            McApp = 6,
        }
    }
}
