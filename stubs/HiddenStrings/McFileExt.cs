// Stand-in for the hidden strings the code reads through scrambled member names (see GUIDE.md,
// "Hidden strings"): each member returns a visible placeholder built from its own name. Nothing
// is decoded.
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
