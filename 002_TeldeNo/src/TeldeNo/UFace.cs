/*
 * Holds a Revit Face alongside the Solid it came from, both set by the constructor.
 */
using Autodesk.Revit.DB;
using TeldeNo;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class UFace
    {
        #region Properties
        public Solid Solid { get; set; }

        public Face Face { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Both arguments are stored without checks.
        /// </summary>
        public UFace(Face face, Solid solid)
        {
            Face = face;
            Solid = solid;
        }

        #endregion

    } //UFace class
} // namespace
