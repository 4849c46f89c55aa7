// Stand-in for the hidden strings the code calls but does not hold (see GUIDE.md, "Hidden
// strings"): the numbered lookup returns a placeholder built from its number, e.g. "[19648]", and
// the scrambled members return a placeholder built from their own name. Nothing is decoded.
namespace Quavevia.Revit.DB
{
    /// <summary>The options McFile's open and save dialogs read.</summary>
    public class McFileExt
    {
        /// <summary>A placeholder description with a pattern matching every file.</summary>
        public string MsFilter() => "[MsFilter]|*.*";
        public string ssgGPPvfNwI() => "[ssgGPPvfNwI]";
        public string RrfhbIZef4() => "[RrfhbIZef4]";
        public string dVobdxcImD() => "[dVobdxcImD]";
    }
}

namespace Bootstrap
{
    public static class Base64Decoder
    {
        public static string ResolveString(int id) => "[" + id + "]";
    }
}

namespace ResourceLookup
{
    /// <summary>The numbered texts of the filter selection window.</summary>
    public static class TypeHandleResolver
    {
        public static string ru9LdJQmEOGtiZjQvGe(int id) => "[" + id + "]";
        public static string rujLdkCcBpIjvdf41PY(int id) => "[" + id + "]";
    }
}

/// <summary>The numbered element names of the filter selection window: a name must be an identifier, so the placeholder is "_" and the number.</summary>
public static class yvZM6mpLZocSFt5GBON
{
    public static string QJWcHIJvhuU10xHePxS(int id) => "_" + id;
}

// The user panels' numbered captions and ciphered texts (EncodedStrings, StringTable, ReplacementList,
// StringCipher, TextCipher): each returns its argument in brackets, e.g. "[39258]".
public static class EncodedStrings
{
    public static string Get(int id) => "[" + id + "]";
}

public static class StringTable
{
    public static string Get(int id) => "[" + id + "]";
}

public static class ReplacementList
{
    public static string Decode(string text) => "[" + text + "]";
}

public static class StringCipher
{
    public static string Decode(string text) => "[" + text + "]";
}

public static class TextCipher
{
    public static object Decode(string text) => "[" + text + "]";
}
