/*
 * Defines the string keys for room data and for room schedule names as public constants, several
 * with a Guid_ companion, and adds two element checks in the Fix region. Every key is a const, so
 * reading one never touches the class at run time. Only calling isRm_Fix_ID or isRm_Fix_Mark runs
 * the static constructor, which has the license manager validate the class before either check can
 * return. Both checks return true for every element.
 */
using System;
using System.ComponentModel;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using System.Runtime.CompilerServices;
using Licensing4;

namespace Mc_Util
{
    /// <summary>
    /// LicenseManager.Validate in the static constructor reads this attribute to learn which
    /// provider grants or refuses the license for the class, here ActivationLicenseProvider.
    /// </summary>
    [LicenseProvider(typeof(ActivationLicenseProvider))]
    public static class RoomParameterKeys
    {
        #region Параметры

        /// <summary>
        /// These values are const, so every assembly compiled against this class copies the literal
        /// into its own code. After a key is changed here, those callers keep the old text until
        /// they are rebuilt.
        /// </summary>
        public const string Rm_Position = "McRm_Position";
        public const string Guid_Position = "";

        public const string Rm_Position_ID = "McRm_Position_ID";
        public const string Rm_Position_Color = "McRm_Position_Color";

        public const string Rm_SubPosition = "McRm_SubPosition";
        public const string Rm_SubPosition_ID = "McRm_SubPosition_ID";
        public const string Rm_SubPosition_Color = "McRm_SubPosition_Color";
        public const string Guid_Position_ID = "";

        public const string Rm_Level_ID = "McRm_Level_ID";
        public const string Rm_Level_Color = "McRm_Level_Color";
        public const string Guid_Level_ID = "";

        public const string Rm_Level_Title = "McRm_Level_Title";

        public const string Rm_Zone = "McRm_Zone";
        public const string Guid_Zone = "";


        public const string Rm_SubZone = "McRm_SubZone";
        public const string Guid_SubZone = "";

        public const string Rm_Zone_ID = "McRm_Zone_ID";
        public const string Rm_Zone_Color = "McRm_Zone_Color";
        public const string Guid_Zone_ID = "";

        public const string Rm_SubZone_ID = "McRm_SubZone_ID";
        public const string Rm_SubZone2_ID = "McRm_SubZone2_ID";
        public const string Rm_SubZone_Color = "McRm_SubZone_Color";
        public const string Guid_SubZone_ID = "";
        /// <summary>
        /// This value starts with Key_ rather than the McRm_ prefix used by the keys around it, so
        /// a search or filter keyed on McRm_ will not pick it up.
        /// </summary>
        public const string Rm_SubZone_Sort = "Key_SubZone_Sort";


        public const string Rm_Type_Mode_ID = "McRm_Number_Mode";
        public const string Rm_Type = "McRm_Type";
        public const string Guid_Type = "";

        public const string Rm_Type_ID = "McRm_Type_ID";
        public const string Rm_Type_Color = "McRm_Type_Color";
        public const string Guid_Type_ID = "";

        //FireFightingCategory (FFC/ПБ/ППЗ)
        public const string Rm_FFC = "McRm_FFC";
        public const string Rm_FFC_ID = "McRm_FFC_ID";

        //таблилца типа(шифра) помещения
        public const string Rm_Function1 = "McRm_Function";
        public const string Rm_Function2 = "McRm_Function";
        public const string Rm_Data_Color = "McRm_Data_Color";

        public const string Rm_Factor_Reduction = "McRm_Factor_Reduction";
        public const string Rm_Design = "McRm_Design";

        public const string Rm_DataBaseID = "McRm_DataBaseID";
        public const string Rm_DataBaseIDName = "McRm_DataBaseID_Name";
        public const string Rm_DataBaseSubZoneID = "McRm_DataBaseID_Number";

        public const string Guid_Factor_Reduction = "";

        public const string Rm_Int_Ext = "McRm_Int/Ext";
        public const string Guid_Int_Ext = "";

        public const string Rm_Living_Unliving = "McRm_Living/Unliving";
        public const string Guid_Living_Unliving = "";

        public const string Rm_CFD = "McRm_CFD";

        public const string Rm_Comments = "McRm_Comments";

        public const string Rm_Number_ID = "McRm_Number_ID";
        public const string Rm_Number2_ID = "McRm_Number2_ID";
        public const string Guid_Number_ID = "";
        public const string Rm_Fragment_Number = "McRm_Fragment_Number";
        public const string Rm_SubZone_Number = "McRm_SubZone_Number_ID";
        public const string Rm_SubZone_Number2 = "McRm_SubZone_Number2_ID";
        public const string Rm_SubZone_Number_Manual = "McRm_SubZone_Number_Manual";
        public const string Rm_Group_Type = "McRm_Group_Type";

        public const string Rm_Number_Manual = "McRm_Number_Manual";
        public const string Rm_Level_Manual = "McRm_Level_Manual";
        public const string Rm_LivingCount = "McRm_Apartment_RoomLiving_Count";

        public const string Rm_Fix_Mark = "McRm_Fix_Mark";
        public const string Rm_Number_Union = "McRm_Number_Union";
        public const string Guid_Fix_Mark = "";
        public const string Rm_Fix_ID = "McRm_Fix_ID";
        public const string Guid_Fix_ID = "";
        public const string Rm_Style = "McRm_Style";
        public const string Guid_Style = "";
        public const string Rm_Area_Factor = "McRm_Area_Factor";
        public const string Rm_Area_Room = "McRm_Area";
        public const string Guid_Area_Factor = "";
        public const string Rm_Area_Apartment_Total = "McRm_Area_Apartment_Total";
        public const string Guid_Area_Apartment_Total = "";
        public const string Rm_Area_Apartment_Living = "McRm_Area_Apartment_Living";
        public const string Guid_Area_Apartment_Living = "";
        public const string Rm_Area_Apartment_Interior = "McRm_Area_Apartment_Interior";
        public const string Guid_Area_Apartment_Interior = "";

        public const string Rm_SubZone_Sort_Formula = "McRm_SubZone_Sort_Formula";

        public const string Rm_Warning = "McRm_Warning";

        public const string Rm_Group_IDs = "McRm_Group_IDs";

        //Schedule
        public const string Sch_Rooms_Position = "QuaveVia_Rooms_Rm(Key)_01.Position";
        public const string Sch_Rooms_SubPosition = "QuaveVia_Rooms_Rm(Key)_02.SubPosition";
        public const string Sch_Rooms_Level = "QuaveVia_Rooms_Rm(Key)_03.Level";
        public const string Sch_Rooms_Zone = "QuaveVia_Rooms_Rm(Key)_04.Zone";
        public const string Sch_Rooms_SubZone = "QuaveVia_Rooms_Rm(Key)_05.SubZone";
        public const string Sch_Rooms_SubZoneID = "QuaveVia_Rooms_Rm(Key)_10.SubZoneID";
        public const string Sch_Rooms_Type = "QuaveVia_Rooms_Rm(Key)_06.Type";
        public const string Sch_Rooms_Data = "QuaveVia_Rooms_Rm(Key)_07.Data";
        public const string Sch_Rooms_FFC = "QuaveVia_Rooms_Rm(Key)_08.FFC";
        public const string Sch_Rooms_Mark = "QuaveVia_Rooms_Rm(Key)_09.Mark_Constructor";
        public const string Sch_Rooms_Sort = "QuaveVia_Rooms_Rm(Key)_10.SubZone_Sort";
        public const string Sch_Rooms_Legend = "QuaveVia_Rooms_Rm(Key)_11.Legend_Constructor";

        #endregion

        #region Fix

        /// <summary>
        /// The body never reads el, so the answer is true for any element, null included. The first
        /// call to this method or to isRm_Fix_Mark runs the static constructor, so a refused
        /// license shows up here as a TypeInitializationException rather than as a false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isRm_Fix_ID(Element el)
            => true;

        /// <summary>
        /// Same contract as isRm_Fix_ID: el is not inspected, and the result is true once the type
        /// has initialised.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool isRm_Fix_Mark(Element el)
            => true;

        #endregion

        /// <summary>
        /// Runs once per AppDomain, before the first static method call. Validate throws
        /// LicenseException when no valid license is granted. Because this is a type initializer,
        /// the runtime wraps that exception in TypeInitializationException and throws it again on
        /// every later call into the class, with no retry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static RoomParameterKeys()
        {
            LicenseManager.Validate(typeof(RoomParameterKeys));
        }
    }
}
