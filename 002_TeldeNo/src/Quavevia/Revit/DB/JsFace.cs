/*
 * Wraps a Revit face for JSON output with its hash code, area, type name, material id and edge
 * loops. The owning McElement is kept in memory but left out of serialization by JsonIgnore.
 */
using Autodesk.Revit.DB;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System;
namespace Quavevia.Revit.DB;

public class JsFace {
	public int UniqueId { get; set; }

	public double Area { get; set; }

	public string Type { get; set; }

	public JsElementId Material { get; set; }

	public List<JsCurveLoop> CurveLoops { get; set; }

	[JsonIgnore]
	public McElement McElement { get; set; }

	public JsFace(Face face, McElement mcelem) {
		this.UniqueId = face.GetHashCode();
		this.Area = face.Area;
		this.Type = face.GetType().ToString();
		ElementId materialId = face.MaterialElementId;
		ElementId elementId = materialId;
		Material material = elementId.ToMcElement<Material>();
		JsMaterial item = material?.ToJsMaterial() ?? JsMaterial.Default;
		this.Material = materialId.ToJsElementId();
		// Each loop uses the one-argument JsCurveLoop constructor, so its type depends only on
		// whether the loop is open.
		this.CurveLoops = face.GetEdgesAsCurveLoops().Select(loop => new JsCurveLoop(loop)).ToList();
		this.McElement = mcelem;
	}

}
