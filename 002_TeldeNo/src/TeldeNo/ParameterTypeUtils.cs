using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace TeldeNo
{
	/// <summary>
	/// Provides parameter type utils
	/// </summary>
	public static class ParameterTypeUtils
	{
		/// <summary>
		/// Gets the parameter type.
		/// </summary>
		/// <param name="def">Parameter.</param>
		/// <returns>Returns the parameter type.</returns>
		public static ParameterType GetParameterType(this Definition def)
		{
			// Converts the definition's spec type id to the ParameterType value, so callers can
			// keep working with the older enum.
			return def.GetSpecTypeId().ToParameterType();
		}
	}
}
