/*
 * License-gated plain data holder of eleven public string fields. The static constructor validates
 * the license once, when the type is first used by creating an instance or touching a static
 * member.
 */
namespace TeldeNo {
    using System.ComponentModel;
    using System.Windows.Forms;

    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class RoomFinishPropsOld
    {
        static RoomFinishPropsOld()
        {
            LicenseManager.Validate(typeof(RoomFinishPropsOld));
        }

        /// <summary>
        /// No initializers, so each field is null on a new instance until assigned. These are
        /// fields, not properties, so reflection over properties does not list them.
        /// </summary>
        public string Finish_Numbers;
        public string Search_Opis_Otdelka;
        public string Search_Host_Otdelka;
        public string Graph_Undefined;
        public string Search_Dist;

        public string Host_Undefined;
        public string Rm_Host_Undefined_Mat;
        public string Rm_Finish_Area_1;
        public string Rm_Comment_Finish_1;
        public string Rm_h_Finish_1;
        public string Rm_Opening_Area;
    }
}
