/*
 * Holds one shared, mutable list of RibbonThemeItem entries, which starts empty.
 */
using System.Collections.Generic;

namespace Mc_Util
{
    public static class RibbonUITheme
    {
        public static List<RibbonThemeItem> _lst_ThemeItem = new List<RibbonThemeItem>();
    }
}
