/*
 * Takes the first item whose storage equals 0 from a dynamic sequence and turns it into an
 * Mc_Class, or the default when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.UI;

namespace ElementFiltering2
{
    internal class ElementConverter
    {
        public static TeldeNo.Mc_Class ConvertToElement(object items)
        {
            // The level is the count of dots plus one, so framenum 1.2.3 gives level 3.
            return ((IEnumerable<dynamic>)items)
                .Where(x => x.storage == 0)
                .Select(x => new TeldeNo.Mc_Class(x.framenum.ToString(), x.note.ToString(), ((string)x.framenum).Count(f => f == '.') + 1))
                .FirstOrDefault();
        }
    }
}
