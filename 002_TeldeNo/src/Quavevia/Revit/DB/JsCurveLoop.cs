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
		this.Area = curveloop.GetExactLength();
		this.Perimeter = curveloop.GetExactLength();
		// Only a closed loop counts as Solid; an open loop is marked Opening.
		LoopType item = ((!curveloop.IsOpen()) ? LoopType.Solid : LoopType.Opening);
		this.Type = item;
	}

	/// <summary>
	/// Use this overload when the caller already knows the loop's role; openness is then not
	/// checked.
	/// </summary>
	public JsCurveLoop(CurveLoop curveloop, LoopType type) {
		this.UniqueId = curveloop.GetHashCode();
		this.Curves = curveloop.Select(c => new JsCurve(c)).ToList();
		this.Area = curveloop.GetExactLength();
		this.Perimeter = curveloop.GetExactLength();
		LoopType item = type;
		this.Type = item;
	}
}
