/*
 * Exposes static read-only properties for user-interface text and Icon images, plus a
 * ResourceManager accessor and a culture getter and setter, all reached without creating an
 * instance. As the bodies stand, every member returns its type's default: each string and Icon
 * property yields null, ResourceManager and GetCulture yield null, and SetCulture discards its
 * argument. No member keeps state between calls, so the order in which callers touch these members
 * does not change any result.
 */
using System.Globalization;
using System.Resources;

namespace FilterResources2
{
    /// <summary>
    /// GeneratedCode names the StronglyTypedResourceBuilder tool, and DebuggerNonUserCode makes the
    /// debugger step over these members by default.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class UiStrings
    {
        private static object resourceMan;

        private static object resourceCulture;

        /// <summary>
        /// EditorBrowsable Advanced hides this property from default IntelliSense lists; its getter
        /// returns null, so callers must null-check it before calling GetString or similar on it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns default(CultureInfo), which is null for this reference type, regardless of any
        /// earlier SetCulture call.
        /// </summary>
        internal static global::System.Globalization.CultureInfo GetCulture()
        {
            return default;
        }

        /// <summary>
        /// Takes any object, null included, and ignores it; nothing is stored, so GetCulture keeps
        /// returning null afterwards.
        /// </summary>
        internal static void SetCulture(object value)
        {
        }

        /// <summary>
        /// This and every following string property returns default(string), which is null: "Name:
        /// " + Analytical_Spaces gives "Name: ", while Analytical_Spaces.Length throws
        /// NullReferenceException.
        /// </summary>
        internal static string Analytical_Spaces => default;

        internal static string Analytical_Surfaces => default;

        /// <summary>
        /// Icon properties such as this one also return null, so code that draws or sizes the Icon
        /// must check for null first.
        /// </summary>
        internal static System.Drawing.Icon CloudLink => default;

        internal static string Collage => default;

        internal static string Communication => default;

        internal static string Copy_Elements_to_the_Clipboard => default;

        internal static string Copy_to_Clipboard => default;

        internal static string Curtain_Panel => default;

        internal static string Data => default;

        internal static string Duct_Insulations => default;

        internal static string Duct_Linings => default;

        internal static string Duct_Systems => default;

        internal static System.Drawing.Icon DuctNetwork => default;

        internal static System.Drawing.Icon DuctNetwork1 => default;

        internal static string Electrical_Fixture => default;

        internal static string Electrical_Systems => default;

        internal static string Entourage => default;

        internal static string Filter => default;

        internal static string Filter_List => default;

        internal static string Filters => default;

        /// <summary>
        /// The Filters_*_32 Icon group that starts here follows the same rule: each property
        /// returns null, whatever its name suggests.
        /// </summary>
        internal static System.Drawing.Icon Filters_AnalyticalOpening_32 => default;

        internal static System.Drawing.Icon Filters_AnalyticalSpaces_32 => default;

        internal static System.Drawing.Icon Filters_AnalyticalSurfaces_32 => default;

        internal static System.Drawing.Icon Filters_Casework_32 => default;

        internal static System.Drawing.Icon Filters_DuctInsulation_32 => default;

        internal static System.Drawing.Icon Filters_DuctLinings_32 => default;

        internal static System.Drawing.Icon Filters_Entourage_32 => default;

        internal static System.Drawing.Icon Filters_FabricReinf_32 => default;

        internal static System.Drawing.Icon Filters_Furniture_32 => default;

        internal static System.Drawing.Icon Filters_FurnitureSystem_32 => default;

        internal static System.Drawing.Icon Filters_Landing_32 => default;

        internal static System.Drawing.Icon Filters_Opening_32 => default;

        internal static System.Drawing.Icon Filters_PipeInsulation_32png => default;

        internal static System.Drawing.Icon Filters_PropertyLinesSegment_32 => default;

        internal static System.Drawing.Icon Filters_Roads_32 => default;

        internal static System.Drawing.Icon Filters_ScheduleGraphics_32 => default;

        internal static System.Drawing.Icon Filters_Site_32 => default;

        internal static System.Drawing.Icon Filters_SpecialEquipment_32 => default;

        internal static System.Drawing.Icon Filters_StackedWalls_32 => default;

        internal static System.Drawing.Icon Filters_Support_32 => default;

        internal static string Fire_Alarm => default;

        internal static string Foundation => default;

        internal static string FT_Annotate => default;

        internal static string FT_Architecture => default;

        internal static string FT_Electrical => default;

        internal static string FT_HVAC => default;

        internal static string FT_PlumbingPipe => default;

        internal static string FT_Shared => default;

        internal static string FT_Structure => default;

        internal static string FT_Tech => default;

        internal static string Furniture => default;

        internal static string Furniture_Systems => default;

        internal static string Generic_Model => default;

        internal static string Group => default;

        internal static string Lighting => default;

        internal static string Massing => default;

        internal static string Missing_Elements_Filters_Dialog => default;

        /// <summary>
        /// Like its neighbours, this returns null; passing it as the format argument of
        /// string.Format throws ArgumentNullException, so any format-style use needs a null
        /// fallback.
        /// </summary>
        internal static string Number_of_items_checked => default;

        internal static string Nurse_Call => default;

        internal static string Opening => default;

        internal static string Parts => default;

        internal static string Pipe_Insulations => default;

        internal static System.Drawing.Icon PipeNetwork => default;

        internal static string Piping_Systems => default;

        internal static string Rule_based_Filters => default;

        internal static string Schedule_Graphics => default;

        internal static string Security => default;

        internal static string Selection_Filters => default;

        internal static string Selection_Filters1 => default;

        internal static string Site => default;

        internal static string Speciality_Equipment => default;

        internal static string Stacked_Walls => default;

        internal static string Stair_Carriage => default;

        internal static string Stair_Run => default;

        internal static string Stair_Stringer => default;

        internal static string Stair_Support => default;

        internal static string Stairs_Landing => default;

        internal static string Tags => default;

        internal static string Telephone => default;

        internal static string Temporary => default;

        /// <summary>
        /// Cyrillic identifiers are legal C# names; these properties behave like the rest and
        /// return null for string and Icon types alike.
        /// </summary>
        internal static string Загрузить_набор => default;

        /// <summary>
        /// This one is typed Icon, not string, yet it also returns null.
        /// </summary>
        internal static System.Drawing.Icon Панель_витража => default;

        internal static string Поиск_и_замена_текста => default;

        internal static string Редактировать_набор => default;

        internal static string Создание_фильтра_на_базе_категорий => default;

        internal static string Сохранение_набора => default;

        internal static string Управление_фильтрами_на_базе_выбора => default;

        /// <summary>
        /// The internal constructor has an empty body; since all other members are static, callers
        /// reach them through the type name without creating an instance.
        /// </summary>
        internal UiStrings() { }
    }
}
