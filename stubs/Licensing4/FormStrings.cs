// Stand-in for the hidden-string lookups and ciphers the user-panel dialogs call but do not hold
// (EncodedStrings.Get, StringTable.Get, ReplacementList.Decode, StringCipher.Decode, TextCipher.Decode).
// They decode nothing: each returns a visible placeholder built from its argument, e.g. "[39258]".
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
