using System;

namespace App.Codec
{
    internal partial class PayloadLoader
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string DecodeBase64(object a)
        {
            // Non-string input throws InvalidCastException; malformed Base64 throws
            // FormatException.
            byte[] b = Convert.FromBase64String((string)a);
            // Bytes decode as UTF-16 little-endian, two per character.
            return System.Text.Encoding.Unicode.GetString(b, 0, b.Length);
        }
    }
}
