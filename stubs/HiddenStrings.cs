// Stand-in for the hidden-string lookup the code calls but does not hold: it returns a visible placeholder built from
// the argument and decodes nothing.
namespace Bootstrap
{
    public static class Base64Decoder
    {
        public static string ResolveString(int id) => "[" + id + "]";
    }
}
