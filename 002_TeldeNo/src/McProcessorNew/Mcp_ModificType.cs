/*
 * Enumerates 80 operation kinds numbered 0 to 79 with no gaps. Because each number is written out,
 * reordering the lines changes no value, and a new member needs an unused number such as 80.
 */
namespace McProcessorNew
{
	public enum Mcp_ModificType
	{
		/// <summary>
		/// Zero is the default of any unassigned Mcp_ModificType field or array slot, so an
		/// uninitialized value reads as INVALID rather than a real operation.
		/// </summary>
		INVALID = 0,
		AsParameterAsValue = 1,
		DocumentRegenerate = 2,
		Modify = 3,
		Select = 4,
		SetParameterValue = 5,
		GetValue = 6,
		ConvertToID = 7,
		UpdateParameters = 8,
		Where = 9,
		If = 10,
		Join = 11,
		CreateByNormalAndOrigin = 12,
		CreateByThreePoints = 13,
		Transform = 14,
		Transform3D = 15,
		TransformRotation = 16,
		SetLocationCurveID = 17,
		SetLocationPoint = 18,
		LineToArcID = 19,
		CurveToLineID = 20,
		DistanceTo = 21,
		IntersectWith = 22,
		Evaluate = 23,
		Flatten = 24,
		Project = 25,
		ProjectDistance = 26,
		UnJoinGeometry = 27,
		RemoveCutGeometry = 28,
		JoinGeometry = 29,
		CutGeometry = 30,
		DifferenceGeometry = 31,
		ViaOffset = 32,
		CurveToCurveLoopID = 33,
		ToSolidID = 34,
		XYZToCurveLoopID = 35,
		XYZToCurveID = 36,
		ToCurveID = 37,
		Invoke = 38,
		Approximation = 39,
		ToMcClass = 40,
		ToObject = 41,
		McClassSet = 42,
		Contains = 43,
		Equals = 44,
		Math = 45,
		Reverse = 46,
		XYZ = 47,
		AngleBetweenCurves = 48,
		Abs = 49,
		Sin = 50,
		Elev = 51,
		Cos = 52,
		Tan = 53,
		Round = 54,
		IndexOf = 55,
		GetRange = 56,
		Last = 57,
		First = 58,
		LeadingZeros = 59,
		TrailingZeros = 60,
		Plus = 61,
		Multiply = 62,
		Max = 63,
		Min = 64,
		Count = 65,
		ElementAt = 66,
		ThenBy = 67,
		ThenByDescending = 68,
		OrderBy = 69,
		OrderByDescending = 70,
		GroupByABC = 71,
		GroupBy = 72,
		FaceIDFromElevation = 73,
		ToLower = 74,
		ToUpper = 75,
		Exception = 76,
		ProgressBarValue = 77,
		Delete = 78,
		/// <summary>
		/// Highest value, 79, so Enum.IsDefined returns false for any larger number.
		/// </summary>
		formula = 79
	}
}
