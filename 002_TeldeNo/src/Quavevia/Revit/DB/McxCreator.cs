/*
 * Keeps a Revit creation application and a document in private fields for making model lines and
 * curves; CreateSketchPlane has one private overload for a Line and one for any Curve, and
 * DrawPolygons takes its point loops as nested lists.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;

namespace Quavevia.Revit.DB
{
	public class McxCreator
	{
		private Autodesk.Revit.Creation.Application creationApp;

		private Document document;

		public McxCreator(Autodesk.Revit.ApplicationServices.Application app)
		{
		}

		private SketchPlane CreateSketchPlane(Autodesk.Revit.DB.Line line)
		{
			return null;
		}

		public ModelCurve CreateModelLine(XYZ p, XYZ q)
		{
			return null;
		}

		public void DrawPolygons(List<List<XYZ>> loops)
		{
		}

		private SketchPlane CreateSketchPlane(Curve curve)
		{
			return null;
		}

		public ModelCurve CreateModelCurve(Curve curve)
		{
			return null;
		}
	}
}
