// Stand-in for the numbered string lookup the code calls but does not hold
// (Bootstrap.Base64Decoder.ResolveString). It decodes nothing: it returns a visible placeholder
// built from the number, e.g. "[19648]".
namespace Bootstrap
{
    public static class Base64Decoder
    {
        public static string ResolveString(int id) => "[" + id + "]";
    }
}
