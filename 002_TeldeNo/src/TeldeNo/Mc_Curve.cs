/*
 * Holds curve failure codes and inch-to-feet factors, and validates the license before the class
 * is first used.
 */
using System.ComponentModel;

namespace TeldeNo
{
	[LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
	public static class Mc_Curve
	{
		private const double FeetPerInch = 0.08333333333333333;

		/// <summary>
		/// Equals 1/192, the inch factor divided by 16.
		/// </summary>
		private const double FeetPerSixteenthInch = 0.005208333333333333;

		static Mc_Curve()
		{
			// Throws LicenseException when no license is granted, so the class cannot be used.
			LicenseManager.Validate(typeof(Mc_Curve));
		}

		public enum FailureCondition
		{
			Success = 0,
			CurvesNotContigous = 1,
			CurveLoopAboveTarget = 2,
			NoIntersection = 3
		}
	}
}
