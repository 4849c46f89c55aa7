/*
 * Copies a Revit curve into a plain JSON-ready object holding its runtime type name, hash code,
 * tessellated points as JsXYZ and approximate length.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;
namespace Quavevia.Revit.DB;

public class JsCurve {
	public string Type { get; set; }

	public int UniqueId { get; set; }

	public List<JsXYZ> Tessellate { get; set; }

	public double Length { get; set; }

	public JsCurve(Curve curve) {
		this.UniqueId = curve.GetHashCode();
		this.Type = curve.GetType().ToString();
		// Tessellate gives points along the curve, which are wrapped in order so the polyline
		// follows the curve's direction.
		List<JsXYZ> jsitem = curve.Tessellate().Select(a => new JsXYZ(a)).ToList();
		this.Tessellate = jsitem;
		this.Length = curve.ApproximateLength;
	}

}
