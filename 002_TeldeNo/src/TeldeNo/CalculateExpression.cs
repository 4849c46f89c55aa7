/*
 * Holds the operator tables and entry points of an arithmetic expression evaluator. As the bodies
 * stand, Calculate returns 0 for any input, ToRPN and ToPN return null, and the private helpers
 * return fixed values.
 */
using System.Collections.Generic;

namespace TeldeNo
{
    public static class CalculateExpression
    {
        private static readonly Dictionary<string, byte> Operators = new() { { "(", 0 }, { "*", 1 }, { "/", 2 }, { "+", 3 }, { "-", 4 } };
        /// <summary>
        /// Signs lists the same four operators as Operators but leaves out the parenthesis.
        /// </summary>
        private static readonly HashSet<string> Signs = new() { "*", "/", "+", "-" };
        private static string ResultValue;

        private static double Operation(double a, double b, char op) => 0;
        private static double FinalValue(double a, double b, char c) => 0;
        private static bool IsNumber(dynamic value) => true;
        private static string ToString(dynamic value) => null;

        public static string ToRPN()
        {
            return null;
        }
        public static string ToPN()
        {
            return null;
        }
        /// <param name="input">Arithmetic expression string</param>
        public static double Calculate(string input)
        {
            return 0;
        }
    }
}
