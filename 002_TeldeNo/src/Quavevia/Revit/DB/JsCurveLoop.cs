/*
 * Converts a Revit curve loop into a serializable record. Each curve becomes a JsCurve, the area
 * comes from a cross-product sum over tessellated points, and the perimeter is the loop's exact
 * length. The loop type is either inferred from openness or supplied by the caller, and
 * StringEnumConverter writes it as its name.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.Linq;
using System;
namespace Quavevia.Revit.DB;

public class JsCurveLoop {
	public int UniqueId { get; set; }

	public double Area { get; set; }

	public double Perimeter { get; set; }

	[JsonConverter(typeof(StringEnumConverter))]
	public LoopType Type { get; set; }

	public List<JsCurve> Curves { get; set; }

	public JsCurveLoop(CurveLoop curveloop) {
		this.UniqueId = curveloop.GetHashCode();
		this.Curves = curveloop.Select(c => new JsCurve(c)).ToList();
		this.Area = ComputeArea(curveloop);
		this.Perimeter = curveloop.GetExactLength();
		// Closed loops are marked Solid and open loops are marked Opening.
		LoopType item = ((!curveloop.IsOpen()) ? LoopType.Solid : LoopType.Opening);
		this.Type = item;
	}

	public JsCurveLoop(CurveLoop curveloop, LoopType type) {
		this.UniqueId = curveloop.GetHashCode();
		this.Curves = curveloop.Select(c => new JsCurve(c)).ToList();
		this.Area = ComputeArea(curveloop);
		this.Perimeter = curveloop.GetExactLength();
		LoopType item = type;
		this.Type = item;
	}

	// Half the length of the summed cross products of the tessellated points; an open loop
	// encloses nothing.
	private static double ComputeArea(CurveLoop curveloop) {
		if (curveloop.IsOpen()) {
			return 0.0;
		}
		XYZ sum = XYZ.Zero;
		foreach (Curve c in curveloop) {
			IList<XYZ> pts = c.Tessellate();
			for (int i = 0; i < pts.Count - 1; i++) {
				sum += pts[i].CrossProduct(pts[i + 1]);
			}
		}
		// Example: a unit square at z=0 through (0,0),(1,0),(1,1),(0,1) sums to (0,0,2), so the
		// length is 2 and the area is 1.
		return sum.GetLength() / 2;
	}
}
