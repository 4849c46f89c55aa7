/*
 * Static methods that take a Revit Element, and in some cases a linked Document or a key Element,
 * as the target for writing values. Any access first passes the license check in the static
 * constructor. SetValueGroup and SetValueGroupX each come as a pair of overloads: one identifies
 * the parameter by a name string, the other by a BuiltInParameter. As written, each void method
 * returns without acting and each bool method returns true.
 */
namespace TeldeNo 
{
    using Autodesk.Revit.DB;
    using System.Collections.Generic;
    using System.ComponentModel;

    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class RoomKV
    {
        /// <summary>
        /// Runs once before the first static call. A failed Validate surfaces as a
        /// TypeInitializationException and leaves the type unusable for the application domain.
        /// </summary>
        static RoomKV()
        {
            LicenseManager.Validate(typeof(RoomKV));
        }

        public static void SetValueGroup(Element el, string ParName, string Value)
        {

        }
        public static void SetValueGroupX(Element el, string ParName, string Value)
        {

        }
        public static void SetValueGroupX(Element el, BuiltInParameter bip, string Value)
        {

        }
        public static void SetValueGroup(Element el, BuiltInParameter bip, string Value)
        {
        }
        public static void SetValueGroupRoomArea(Element el)
        {
        }
        public static void SetValueGroupRoomAreaX(Element el)
        {

        }
        /// <summary>
        /// Returns true for any list, including null or empty.
        /// </summary>
        public static bool SetRoomDesign(List<Element> lst_room)
        {
            return true;
        }
        public static void SetRoomStyleFromDataBase(Element el, Document doclink)
        {
        }
        public static void SetRoomStyleFromDataBaseGroup(Element el, Document doclink)
        {
        }
        /// <summary>
        /// Returns true whatever the element, linked document or key element, including null
        /// arguments.
        /// </summary>
        public static bool SetRoomDataFromDataBase(Element el, Document doclink, Element keyID)
        {
            return true;
        }
        public static void SetRoomSubZoneIDFromDataBase(Element el, Document doclink)
        {
        }
        public static void SetRoomSubZoneIDFromDataBaseGroup(Element el, Document doclink)
        {
        }

    }
}
