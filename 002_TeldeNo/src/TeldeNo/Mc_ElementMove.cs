using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TeldeNo
{
    public static class Mc_ElementMove
    {
        /// <summary>
        /// Moves each hosted element across its host wall by the distance, to the side the wall's
        /// curve offsets to with <c>CreateOffset(distance, XYZ.BasisZ)</c>. Elements with no host
        /// wall stay where they are.
        /// </summary>
        public static void Move(this Document doc, List<Element> elements, double distance)
        {
            foreach (var element in elements)
            {
                var curve = ((element as FamilyInstance)?.Host?.Location as LocationCurve)?.Curve;
                if (curve == null) continue;
                element.Location.Move(curve.CreateOffset(distance, XYZ.BasisZ).GetEndPoint(0) - curve.GetEndPoint(0));
            }
        }
    }
}
