/*
 * Pairs a Revit CurveLoop with the Face it belongs to, both supplied through the single
 * constructor and changeable afterwards.
 */
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using TeldeNo;
using Newtonsoft.Json;

namespace TeldeNo
{
    public class UCurveLoop
    {
        #region Properties

        public CurveLoop CurveLoop { get; set; }

        public Face Face { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Neither argument is checked, so a null loop or face is stored as given.
        /// </summary>
        public UCurveLoop(Autodesk.Revit.DB.CurveLoop curveloop, Face face)
        {
            CurveLoop = curveloop;
            Face = face;
        }

        #endregion

    } //UCurveLoop class
} // namespace
