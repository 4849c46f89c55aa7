/*
 * Converts Revit geometry into plain classes meant for JSON. JsUtils offers ToJs extensions for
 * Curve and XYZ, which return null. It also holds static lists of element types, levels and
 * materials that start empty and are shared by all code in the AppDomain. JsXYZ copies the three
 * coordinates of an XYZ into settable properties, and their backing fields are hidden from the
 * debugger.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;



using Autodesk.Revit.UI.Selection;
using uiF = System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Quavevia.Revit.DB
{
    public static class JsUtils
    {
        /// <summary>
        /// These are internal static fields, so they live as long as the AppDomain and have no
        /// locking. Nothing shown here adds to them or clears them.
        /// </summary>
        internal static List<JsElementType> ElementTypes = new List<JsElementType>();
        internal static List<JsLevel> Levels = new List<JsLevel>();
        internal static List<JsMaterial> Materials = new List<JsMaterial>();
        public static JsCurve ToJs(this Curve curve)
        {
            return null;
        }

        public static JsXYZ ToJs(this XYZ pt)
        {
            return null;
        }
    }

    public class JsXYZ
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        double _X;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        double _Y;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        double _Z;
        public double X
        {
            get => _X;
            set => _X = value;
        }
        public double Y
        {
            get => _Y;
            set => _Y = value;
        }
        public double Z
        {
            get => _Z;
            set => _Z = value;
        }
        /// <summary>
        /// Reads pt.X, pt.Y and pt.Z once, so XYZ(1,2,3) gives X=1, Y=2 and Z=3. A null pt throws
        /// NullReferenceException.
        /// </summary>
        public JsXYZ(XYZ pt)
        {
            _X = pt.X;
            _Y = pt.Y;
            _Z = pt.Z;
        }
    }
}
