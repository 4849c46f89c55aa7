using System;

namespace TeldeNo
{
    /// <summary>
    /// Length helpers for elevation marks (feet, as the host keeps lengths).
    /// </summary>
    public static class Watizatly
    {
        /// <summary>An elevation mark cut to six decimals, so float noise does not count.</summary>
        public static double ShortMark(double value) => Math.Round(value, 6);

        public static double ConvertFeetToMillimeters(double feet) => Mc_Math.FootToMm(feet);
    }
}
