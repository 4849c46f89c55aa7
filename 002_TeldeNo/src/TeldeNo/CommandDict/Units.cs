using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace TeldeNo.CommandDict
{
    /// <summary>
    /// Unit conversions of numbers given as text (parameter values). The result reads as a number
    /// or as its shortest text ("1200" mm gives 12 dm and "12"), so a value with a fraction does
    /// not parse as a whole number.
    /// </summary>
    public static class Units
    {
        public static UnitValue MillimetersToDecimeters(string value) => new UnitValue(Number(value) / 100m);

        public static UnitValue DecimeterToMillimeters(string value) => new UnitValue(Number(value) * 100m);

        public static UnitValue FeetToMillimeters(string value) => new UnitValue(Number(value) * 304.8m);

        /// <summary>The first number in the text; units written after it ("200 mm") are left out.</summary>
        private static decimal Number(string value)
        {
            var m = Regex.Match(value ?? "", @"[-+]?\d*\.?\d+(?:[eE][-+]?\d+)?");
            if (!m.Success) throw new FormatException("No number in \"" + value + "\"");
            return decimal.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }

    public readonly struct UnitValue
    {
        private readonly decimal value;

        public UnitValue(decimal value) { this.value = value; }

        public static implicit operator double(UnitValue v) => (double)v.value;

        public static implicit operator string(UnitValue v) => v.ToString();

        public override string ToString() => value.ToString("G29", CultureInfo.InvariantCulture);
    }
}
