/*
 * MassElement pairs an McElement with a Solid in readonly fields behind get-only properties; the
 * constructors shown set neither, so both return null. McMassElement adds mass lookups on a
 * Document or RevitLinkInstance, each returning null as shown.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
    public class MassElement
    {
        public McElement McElement => _mcElement;
        public Solid Solid => _solid;
        public MassElement(McElement mass_element)
        {
           
        }
        public MassElement(Element mass_element)
        {
            
        }
        /// <summary>
        /// Hides the backing fields in the debugger so only the properties appear.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly McElement _mcElement;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Solid _solid;
    }
    
    public static class McMassElement
    {
        public static IEnumerable<MassElement> GetMasses(
            this Document doc)
        {
            return null;
        }
        public static IEnumerable<MassElement> GetMasses(
            this RevitLinkInstance rlink)
        {
            return null;
        }
        public static IEnumerable<MassElement> GetLinkMasses(
            this Document doc)
        {
            return null;
        }


    }
}
