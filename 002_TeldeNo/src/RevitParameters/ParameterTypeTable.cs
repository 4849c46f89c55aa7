/*
 * Names a fixed set of Revit ParameterType values as static fields that the static constructor
 * fills once, before first use; the class is internal and the fields are public and mutable, so
 * any code in the assembly can reassign them.
 */
using Autodesk.Revit.DB;

namespace RevitParameters
{
	internal class ParameterTypeTable
	{
		public static ParameterType Text;

		public static ParameterType AreaType;

		public static ParameterType VolumeType;

		public static ParameterType AngleType;

		public static ParameterType CountType;

		public static ParameterType LengthType;

		public static ParameterType MaterialType;

		public static ParameterType IntegerType;

		public static ParameterType ExtraType;

		public static ParameterType Image;

		static ParameterTypeTable()
		{
			Text = ParameterType.Text;
			AreaType = ParameterType.Area;
			VolumeType = ParameterType.Volume;
			AngleType = ParameterType.Angle;
			// CountType holds YesNo rather than Integer; the Integer value is kept separately in
			// IntegerType.
			CountType = ParameterType.YesNo;
			LengthType = ParameterType.Length;
			MaterialType = (ParameterType)20;
			IntegerType = ParameterType.Integer;
			ExtraType = (ParameterType)172;
			Image = ParameterType.Image;
		}
	}
}
