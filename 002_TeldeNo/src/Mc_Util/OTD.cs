/*
 * String keys held as constants. Most Pt_ names are built at compile time as Pt_Prefix plus a
 * suffix; the GM_ names have no prefix; a few are literals in other formats. Because these are
 * const, other assemblies embed the values when they are built, so changing a value requires
 * rebuilding those callers. Pt_RoomSeparator is the only member that is not const: it is set when
 * the type is initialized.
 */
using System;

namespace Mc_Util
{
    public static class OTD
    {
        /// <summary>
        /// Because this is private, other code sees it only inside the composed values. Each
        /// concatenation is folded at compile time, so Pt_Prefix + "Area" becomes "McFR_Area".
        /// </summary>
        private const string Pt_Prefix = "McFR_";

        /// <summary>
        /// The GM_ keys have no prefix. GM_FaceType is "FaceType" while Pt_FaceType is
        /// "McFR_FaceType", and the FaceCreate and FaceCreationAlgorithm pairs follow the same
        /// pattern.
        /// </summary>
        public const string GM_FaceType = "FaceType";
        public const string GM_FaceCreate = "FaceCreate";

        public const string GM_FaceCreationAlgorithm = "FaceCreationAlgorithm";

        public const string GM_FaceShape = "FaceShape";
        /// <summary>
        /// These use the "Rpt(...)" form, so GM_Rm_Number is "Rpt(Rm)_Number" while Pt_Rm_Number is
        /// "McFR_(Rm)_Number".
        /// </summary>
        public const string GM_Rm_Number = "Rpt(Rm)_Number";
        public const string GM_Rm_Name = "Rpt(Rm)_Name";
        public const string GM_Rm_ID = "Rpt(Rm)_ID";
        public const string GMV_Opening_ID = "Rpt(Opening)_ID";
        public const string GM_Host_ID = "Rpt(Host)_ID";
        public const string GM_Material_Host = "Rpt(Host)_Mat";

        /// <summary>
        /// Both names hold the same literal, so a value stored under one compares equal to the
        /// other.
        /// </summary>
        public const string GM_File_Form = "QuaveVia_Finish_GM_AdaptiveForm";
        public const string GM_Family_Form = "QuaveVia_Finish_GM_AdaptiveForm";

        /// <summary>
        /// These two are literals that equal Pt_Prefix plus their suffix, but a change to Pt_Prefix
        /// would not reach them.
        /// </summary>
        public const string Pt_Material_Host = "McFR_(Host)_Mat";
        public const string Pt_Material_HostID = "McFR_(Host)_Material_ID";
        /// <summary>
        /// Composes to "McFR_(Key)_Mat_ReHost"; the Top and Bottom keys below keep an extra "Pt",
        /// as in "McFR_Pt(Host)_Mat_Top".
        /// </summary>
        public const string Pt_Material_ReHost = OTD.Pt_Prefix + "(Key)_Mat_ReHost";
        public const string Pt_Excluded = OTD.Pt_Prefix + "Excluded";
        public const string Pt_DateTime_Create = OTD.Pt_Prefix + "Date_Created";
        public const string Pt_Material_DraftLayers = OTD.Pt_Prefix + "(Key)_Mat_DraftLayers";
        public const string Pt_Material_Finish = OTD.Pt_Prefix + "(Key)_Mat_FinishLayers";
        public const string Pt_Material_Top = OTD.Pt_Prefix + "Pt(Host)_Mat_Top";
        public const string Pt_Material_Bottom = OTD.Pt_Prefix + "Pt(Host)_Mat_Bottom";

        public const string Pt_Rm_Number = OTD.Pt_Prefix + "(Rm)_Number";
        public const string Pt_Rm_Name = OTD.Pt_Prefix + "(Rm)_Name";
        public const string Pt_Rm_Group = OTD.Pt_Prefix + "(Rm)_Group";
        public const string Pt_Host_Group = OTD.Pt_Prefix + "(Host)_Group";
        public const string Pt_Rm_GroupBase = OTD.Pt_Prefix + "(Rm)_GroupBase";
        public const string Pt_Host_GroupBase = OTD.Pt_Prefix + "(Host)_GroupBase";
        public const string Pt_Host_Description = OTD.Pt_Prefix + "(Host)_Description";
        public const string Pt_Host_Assembly_Code = OTD.Pt_Prefix + "(Host)_Assembly_Code";
        public const string Pt_Host_WorkSet = OTD.Pt_Prefix + "(Host)_WorkSet";
        public const string Pt_Rm_Comments = OTD.Pt_Prefix + "(Rm)_Comments";
        public const string Pt_Host_Comments = OTD.Pt_Prefix + "(Host)_Comments";
        public const string Pt_Host_Mark = OTD.Pt_Prefix + "(Host)_Mark";
        public const string Pt_Host_Type_Mark = OTD.Pt_Prefix + "(Host)_Type_Mark";
        public const string Pt_Host_Type_Comments = OTD.Pt_Prefix + "(Host)_Type_Comments";
        public const string Pt_Rm_Base_Finish = OTD.Pt_Prefix + "(Rm)_Base_Finish";
        public const string Pt_Rm_Ceiling_Finish = OTD.Pt_Prefix + "(Rm)_Ceiling_Finish";
        public const string Pt_Rm_Wall_Finish = OTD.Pt_Prefix + "(Rm)_Wall_Finish";
        public const string Pt_Rm_Floor_Finish = OTD.Pt_Prefix + "(Rm)_Floor_Finish";
        public const string Pt_Rm_Area = OTD.Pt_Prefix + "(Rm)_Area";
        public const string Pt_Rm_Area_Subtract = OTD.Pt_Prefix + "(Rm)_Area_Subtract";
        public const string Pt_Rm_Perimeter = OTD.Pt_Prefix + "(Rm)_Perimeter";
        public const string Pt_Rm_Perimeter_SubTract = OTD.Pt_Prefix + "(Rm)_Perimeter_Subtract";
        public const string Pt_Rm_Height = OTD.Pt_Prefix + "(Rm)_Height";
        public const string Pt_Rm_ID = OTD.Pt_Prefix + "(Rm)_ID";
        public const string Pt_Height_Side_Divide = OTD.Pt_Prefix + "Height_Side_Divide";
        public const string Pt_Area_Side_Divide = OTD.Pt_Prefix + "Area_Side_Divide";
        /// <summary>
        /// Member names and values differ here. Pt_Rm_Guid is "McFR_(Rm)_Solid_ID", and
        /// Pt_Rm_StyleID is "McFR_(Rm)_Style"; lookups match on the value.
        /// </summary>
        public const string Pt_Rm_Guid = OTD.Pt_Prefix + "(Rm)_Solid_ID";
        public const string Pt_Room_Bounding = OTD.Pt_Prefix + "Room_Bounding";
        public const string Pt_Rm_StyleID = OTD.Pt_Prefix + "(Rm)_Style";
        public const string Pt_Area_Increment = OTD.Pt_Prefix + "Area_Increment";
        public const string Pt_BaseLevel = OTD.Pt_Prefix + "Base_Level";
        public const string Pt_Fix = OTD.Pt_Prefix + "Fix";
        public const string Pt_Host_ID = OTD.Pt_Prefix + "(Host)_ID";
        public const string Pt_Host_Guid = OTD.Pt_Prefix + "(Host)_Solid_ID";
        public const string Pt_Host_Category = OTD.Pt_Prefix + "(Host)_Category";
        public const string Pt_Host_Family = OTD.Pt_Prefix + "(Host)_Family";
        public const string Pt_Host_Type = OTD.Pt_Prefix + "(Host)_Type";
        public const string Pt_Host_TypeID = OTD.Pt_Prefix + "(Host)_Type_ID";
        public const string Pt_Host_Model = OTD.Pt_Prefix + "(Host)_Model";
        public const string Pt_Host_Phase = OTD.Pt_Prefix + "(Host)_Phase";
        public const string Pt_Host_Level = OTD.Pt_Prefix + "(Host)_Level";
        public const string Pt_Jamb_ID = OTD.Pt_Prefix + "(Jamb)_ID";
        public const string Pt_Jamb_Category = OTD.Pt_Prefix + "(Jamb)_Category";
        public const string Pt_Jamb_Family = OTD.Pt_Prefix + "(Jamb)_Family";
        public const string Pt_Jamb_Type = OTD.Pt_Prefix + "(Jamb)_Type";
        public const string Pt_Jamb_Model = OTD.Pt_Prefix + "(Jamb)_Model";
        /// <summary>
        /// This uses the "#FR_" form, not Pt_Prefix. It is separate from Pt_Rm_StyleID
        /// ("McFR_(Rm)_Style") and from Pt_Rm_Style_Name.
        /// </summary>
        public const string Pt_Rm_Style = "#FR_KeyPt_RmStyle";
        public const string Pt_Host_Fix = OTD.Pt_Prefix + "Host_Fix";
        public const string Pt_Finish_Fix = OTD.Pt_Prefix + "Finish_Fix";
        public const string Pt_DraftLayers_Fix = OTD.Pt_Prefix + "DraftLayers_Fix";
        /// <summary>
        /// "McFR_CompoundStructure" is a leading part of "McFR_CompoundStructureID", so a
        /// StartsWith test on Pt_Layers_Name also matches Pt_Layers_ID.
        /// </summary>
        public const string Pt_Layers_ID = OTD.Pt_Prefix + "CompoundStructureID";
        public const string Pt_Layers_Name = OTD.Pt_Prefix + "CompoundStructure";
        public const string Pt_FaceCreate = OTD.Pt_Prefix + "FaceCreate";


        /// <summary>
        /// "McFR_FaceType" also begins Pt_FaceType_ID and Pt_FaceType_Manual, so exact comparison
        /// is needed to tell these keys apart.
        /// </summary>
        public const string Pt_FaceType = OTD.Pt_Prefix + "FaceType";
        public const string Pt_FaceType_ID = OTD.Pt_Prefix + "FaceType_ID";
        public const string Pt_HostLayer_ID = OTD.Pt_Prefix + "HostLayer_ID";
        public const string Pt_DraftLayer_ID = OTD.Pt_Prefix + "DraftLayer_ID";
        public const string Pt_FinishLayer_ID = OTD.Pt_Prefix + "FinishLayer_ID";
        public const string Pt_HostCategory_ID = OTD.Pt_Prefix + "HostCategory_ID";
        public const string Pt_HostFamily_ID = OTD.Pt_Prefix + "HostFamily_ID";
        public const string Pt_HostType_ID = OTD.Pt_Prefix + "HostType_ID";
        public const string Pt_HostModel_ID = OTD.Pt_Prefix + "HostModel_ID";
        public const string Pt_JambCategory_ID = OTD.Pt_Prefix + "JambCategory_ID";
        public const string Pt_HostSubCategory_ID = OTD.Pt_Prefix + "HostSubCategory_ID";
        public const string Pt_MaxLength = OTD.Pt_Prefix + "MaxLength";
        public const string Pt_MinLength = OTD.Pt_Prefix + "MinLength";
        public const string Pt_Perimeter = OTD.Pt_Prefix + "Perimeter";
        public const string Pt_SubFaceType_ID = OTD.Pt_Prefix + "SubFaceType_ID";
        public const string Pt_Area = OTD.Pt_Prefix + "Area";
        public const string Pt_Update_Status = OTD.Pt_Prefix + "Update_Status";
        public const string Pt_Rm_Style_Name = OTD.Pt_Prefix + "(Rm)_Style_Name";
        public const string Pt_Rm_Style_Number = OTD.Pt_Prefix + "(Rm)_Style_Number";
        public const string Pt_Layers = OTD.Pt_Prefix + "Layers";
        public const string Pt_SubFaceType = OTD.Pt_Prefix + "SubFaceType";
        public const string Pt_FaceType_Manual = OTD.Pt_Prefix + "FaceType_Manual";
        public const string Pt_FaceCreationAlgorithm = OTD.Pt_Prefix + "FaceCreationAlgorithm";
        public const string Pt_UniqueID = OTD.Pt_Prefix + "UniqueID";
        public const string Pt_Thickness = OTD.Pt_Prefix + "Thickness";
        /// <summary>
        /// A plain literal with no prefix.
        /// </summary>
        public const string GM_DirectShapeSolidID = "ShapeFaceId";
        /// <summary>
        /// The value comes from a method call, so this field cannot be used where a constant is
        /// required, such as case labels, attribute arguments or default parameter values. It is
        /// not readonly, so any code can reassign it. Reading a const member does not trigger type
        /// initialization, but reading this field does, and an exception from ResolveString then
        /// surfaces as TypeInitializationException.
        /// </summary>
        public static string Pt_RoomSeparator = Bootstrap.Base64Decoder.ResolveString(19648);
        public const string Pt_Normal = OTD.Pt_Prefix + "Normal";
        public const string Pt_Layer_Number = OTD.Pt_Prefix + "(Layer)_Number";
        public const string Pt_DesignType = OTD.Pt_Prefix + "DesignType";
        public const string Pt_GenerateOptions = OTD.Pt_Prefix + "GenerateOptions";
        public const string Pt_SubFace_Number = OTD.Pt_Prefix + "SubFaceNumber";
        public const string Pt_SubFace_Number_ID = OTD.Pt_Prefix + "SubFaceNumber_ID";
        public const string Pt_Group = OTD.Pt_Prefix + "Group";
        /// <summary>
        /// None of the four "#FR_(Key)_" strings uses Pt_Prefix. Only the DraftLayer one ends with
        /// an underscore, so appending "2" gives "#FR_(Key)_DraftLayer_2", while text appended to
        /// the other three joins directly.
        /// </summary>
        public const string Pt_KeyPrefix_DraftLayer = "#FR_(Key)_DraftLayer_";
        public const string Pt_KeyPrefix_FinishLayerSide = "#FR_(Key)_FinishLayerSide";
        public const string Pt_KeyPrefix_FinishLayerBottom = "#FR_(Key)_FinishLayerBottom";
        public const string Pt_KeyPrefix_FinishLayerTop = "#FR_(Key)_FinishLayerTop";
        /// <summary>
        /// Both names hold the same literal.
        /// </summary>
        public const string Pt_File_Key_Layers = "QuaveVia_Finish_Pt_ScheduleKey_Layers";
        public const string Pt_ScheduleName_Layers = "QuaveVia_Finish_Pt_ScheduleKey_Layers";
        /// <summary>
        /// "McFR_DL_Area_" begins with "McFR_DL_", so a StartsWith test against Pt_DL_Prefix also
        /// accepts names built on Pt_DL_Area_Prefix. Test the longer prefix first to tell them
        /// apart; the FL pair below behaves the same way.
        /// </summary>
        public const string Pt_DL_Prefix = "McFR_DL_";
        public const string Pt_DL_Area_Prefix = "McFR_DL_Area_";
        public const string Pt_FL_Prefix = "McFR_FL_";
        public const string Pt_FL_Area_Prefix = "McFR_FL_Area_";
        /// <summary>
        /// A non-ASCII literal not built from Pt_Prefix, ending with an underscore like the DL and
        /// FL prefixes.
        /// </summary>
        public const string toFinishLayers = "Финишный_";
        /// <summary>
        /// These are literals that start with the same "McFR_" text as the composed keys but do not
        /// depend on Pt_Prefix.
        /// </summary>
        public const string Pt_Top_Length = "McFR_EdgeTop_Length";
        public const string Pt_Bottom_Length = "McFR_EdgeBottom_Length";
        public const string Pt_Height = OTD.Pt_Prefix + "Height";
        public const string Pt_Length = OTD.Pt_Prefix + "Length";
        /// <summary>
        /// The "(Type)_" group differs from its plain counterparts only by that part, so
        /// Pt_Type_Cost is "McFR_(Type)_Cost" while Pt_Cost is "McFR_Cost".
        /// </summary>
        public const string Pt_Type_Assembly_Code = OTD.Pt_Prefix + "(Type)_Assembly_Code";
        public const string Pt_Type_Assembly_Description = OTD.Pt_Prefix + "(Type)_Assembly_Description";
        public const string Pt_Type_Comments = OTD.Pt_Prefix + "(Type)_Comments";
        public const string Pt_Type_Mark = OTD.Pt_Prefix + "(Type)_Mark";
        public const string Pt_Type_ID = OTD.Pt_Prefix + "(Type)_ID";
        public const string Pt_Type_Model = OTD.Pt_Prefix + "(Type)_Model";
        public const string Pt_Type_Width = OTD.Pt_Prefix + "(Type)_Width";
        public const string Pt_Type_Keynote = OTD.Pt_Prefix + "(Type)_Keynote";
        public const string Pt_Type_Manufacturer = OTD.Pt_Prefix + "(Type)_Manufacturer";
        public const string Pt_Type_Cost = OTD.Pt_Prefix + "(Type)_Cost";
        public const string Pt_Type_URL = OTD.Pt_Prefix + "(Type)_URL";
        public const string Pt_Cost = OTD.Pt_Prefix + "Cost";
    }
}
