/*
 * Groups a list of Revit solids, with BaseSolid, Element and LinkElement left for callers to set
 * through properties.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class USolid
    {
        #region Properties
        public Solid BaseSolid { get; set; }
        public Element Element { get; set; }
        public RevitLinkInstance LinkElement { get; set; }
        public List<Solid> Items { get; set; } = new List<Solid>();
        #endregion

        #region Constructors

        /// <summary>
        /// Replaces the default empty list with the caller's list, so Items is that same instance
        /// and becomes null if null is passed.
        /// </summary>
        public USolid(List<Solid> _Solids)
        {
            Items = _Solids;

        }
        #endregion
    } //solid class
} // namespace
