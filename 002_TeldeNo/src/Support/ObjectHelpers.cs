/*
 * Reset ignores its argument, and GetValue always returns null.
 */
namespace Support
{
    internal static class ObjectHelpers
    {
        public static void Reset(object value)
        {
        }

        public static string GetValue()
        {

            return null;
        }
    }
}
