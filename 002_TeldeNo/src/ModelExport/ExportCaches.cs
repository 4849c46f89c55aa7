/*
 * Holds process-wide state for a model export as static fields: option flags, counters, and many
 * string-keyed caches of Revit documents, parameters, elements and geometry wrappers. There are no
 * methods, so all reads and writes happen from outside the class. Values persist for the life of
 * the loaded type until some caller overwrites or clears them. Some collections are created when
 * the type initializes, while many others start as null and must be assigned before use, otherwise
 * an Add or lookup throws NullReferenceException. Several settings are typed as object, so readers
 * must cast them back to whatever type was stored.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DialogControls;
using TeldeNo;

namespace ModelExport
{
	internal static class ExportCaches
	{
		private static bool isBusy = false;

		/// <summary>
		/// Starts false; being static, a value set during one export carries into the next unless a
		/// caller resets it.
		/// </summary>
		public static bool UseSimplifiedSolids = false;

		public static bool IncludeHiddenElements = false;

		public static bool IncludeLinks = false;

		public static bool ExportCompleted = false;

		/// <summary>
		/// Holds an empty string at startup but is typed object, so reading it as text needs a cast
		/// or ToString, and a null assigned later would make ToString throw.
		/// </summary>
		public static object ProjectPath = "";

		public static object CurrentExportContext = null;

		public static object SelectedElement = null;

		/// <summary>
		/// A plain int, so incrementing past int.MaxValue in an unchecked context wraps to a
		/// negative count.
		/// </summary>
		public static int ElementCounter = 0;

		/// <summary>
		/// Both bounds start at 0.0, so any comparison against them before assignment sees a range
		/// of width zero.
		/// </summary>
		public static double MinimumTolerance = 0.0;

		public static double MaximumTolerance = 0.0;

		public static object ActiveDocument = null;

		public static List<string> ExportedFileNames = new List<string>();

		/// <summary>
		/// The outer dictionary starts empty, but no inner dictionary is created for a key; for
		/// example, ParameterValuesByElement["A"]["B"] = x throws KeyNotFoundException until a
		/// caller adds a dictionary under "A".
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> ParameterValuesByElement = new Dictionary<string, Dictionary<string, string>>();

		/// <summary>
		/// Uses the default string comparer, which is ordinal and case-sensitive, so "Width" and
		/// "width" become two separate entries; the same holds for every string-keyed dictionary
		/// here.
		/// </summary>
		public static Dictionary<string, Guid> SharedParameterGuids = new Dictionary<string, Guid>();

		public static Dictionary<string, Definition> SharedParameterDefinitions = new Dictionary<string, Definition>();

		public static List<string> ProcessedCategories = new List<string>();

		public static Dictionary<string, Document> OpenDocuments = new Dictionary<string, Document>();

		public static Dictionary<string, Document> LinkedDocuments = new Dictionary<string, Document>();

		public static Dictionary<string, RevitLinkType> RevitLinkTypes = new Dictionary<string, RevitLinkType>();

		/// <summary>
		/// This field and every field after it down to DoubleValues have no initializer and stay
		/// null until assigned.
		/// </summary>
		public static Dictionary<string, List<ElementLink>> ElementLinksByKey;

		public static Dictionary<string, USolid> PrimarySolids;

		public static Dictionary<string, USolid> SecondarySolids;

		public static Dictionary<string, USolid> TertiarySolids;

		public static Dictionary<string, USolid> CutSolids;

		public static Dictionary<string, USolid> UnionSolids;

		public static Dictionary<string, USolid> SubtractedSolids;

		public static Dictionary<string, USolid> IntersectedSolids;

		public static Dictionary<string, USolid> TransformedSolids;

		public static Dictionary<string, USolid> MergedSolids;

		public static Dictionary<string, USolid> FilteredSolids;

		public static Dictionary<string, UCurveLoop> CurveLoopsByKey;

		public static Dictionary<string, UFace> FacesByKey;

		public static Dictionary<string, UGeometryInstance> GeometryInstances;

		public static Dictionary<string, UCurve> EdgeCurves;

		public static Dictionary<string, UCurve> ProfileCurves;

		public static Dictionary<string, UCurve> PathCurves;

		public static Dictionary<string, UCurve> SectionCurves;

		public static Dictionary<string, UCurve> OutlineCurves;

		public static Dictionary<string, UCurve> ReferenceCurves;

		public static Dictionary<string, UCurve> BoundaryCurves;

		public static Dictionary<string, UCurve> ProjectedCurves;

		public static Dictionary<string, UCurve> TrimmedCurves;

		public static Dictionary<string, UCurve> AdditionalCurves;

		public static Dictionary<string, UMesh> MeshesByKey;

		public static Dictionary<string, UEdge> EdgesByKey;

		public static Dictionary<string, UReference> ReferencesByKey;

		public static Dictionary<string, Outline> Outlines;

		public static Dictionary<string, System.Drawing.Color> ColorsByKey;

		public static Dictionary<string, Plane> WorkPlanes;

		public static Dictionary<string, BoundingBoxXYZ> BoundingBoxes;

		public static Dictionary<string, List<CatFamilyTypeModel>> FamilyTypeModelsByCategory;

		public static Dictionary<string, DocumentLink> DocumentLinks;

		public static Dictionary<string, CategoryLink> CategoryLinks;

		public static Dictionary<string, McDouble> DoubleValues;

		/// <summary>
		/// Unlike the block above, these caches are created at type initialization and can be used
		/// at once.
		/// </summary>
		public static Dictionary<string, UCurve> CachedCurves = new Dictionary<string, UCurve>();

		public static Dictionary<string, UCurveLoop> CurveLoops = new Dictionary<string, UCurveLoop>();

		public static Dictionary<string, USolid> SolidCache = new Dictionary<string, USolid>();

		public static Dictionary<string, XYZ> PointsByKey = new Dictionary<string, XYZ>();

		public static Dictionary<string, XYZ> OffsetPoints = new Dictionary<string, XYZ>();

		public static int ProcessedCount = 0;

		public static object OutputFolder = "";

		public static object LastResult = null;

		public static object FileNameTemplate = "";

		public static object CurrentOutputName = null;

		/// <summary>
		/// From here to ElementFormulas the fields are null until assigned.
		/// </summary>
		public static Dictionary<string, CompoundStructureUtil> CompoundStructures;

		public static Dictionary<string, string> LayerNames;

		public static Dictionary<string, List<ElementLink>> HostLinks;

		public static Dictionary<string, List<ElementLink>> NestedLinks;

		public static List<string> WarningMessages;

		public static List<string> ErrorMessages;

		public static Dictionary<string, int> IdMap;

		public static Dictionary<string, string> ParameterAliases;

		public static Dictionary<string, List<ElementLink>> ComponentLinks;

		public static Dictionary<string, List<Reference>> ReferencesByName;

		/// <summary>
		/// Internal rather than public, so only code in this assembly can reach it.
		/// </summary>
		internal static Dictionary<string, McProcessor.ElementFormula> ElementFormulas;

		/// <summary>
		/// Created empty at initialization, unlike the fields around it.
		/// </summary>
		public static List<string> SkippedItems = new List<string>();

		/// <summary>
		/// From here to CeilingTypes the fields are null until assigned.
		/// </summary>
		public static Dictionary<string, string> TypeNames;

		public static Dictionary<string, List<Element>> ElementsByKey;

		public static Dictionary<string, Dictionary<string, string>> NestedParameterValues;

		public static Dictionary<string, USolid> BodySolids;

		public static Dictionary<string, USolid> ShellSolids;

		public static Dictionary<string, List<ElementLink>> ElementLinkGroups;

		/// <summary>
		/// Keyed by int rather than string; the list for a key must be created before segments are
		/// added under that key.
		/// </summary>
		public static Dictionary<int, List<BoundarySegmentUtil>> BoundarySegmentsByLevel;

		public static List<string> RoomNames;

		public static List<FloorType> FloorTypes;

		public static List<WallType> WallTypes;

		public static List<CeilingType> CeilingTypes;

		public static List<string> LevelNames = new List<string>();

		public static List<Element> SelectedElements = new List<Element>();

		public static Dictionary<string, string> UnitLabels = new Dictionary<string, string>();

		public static List<string> FamilyNames = new List<string>();

		public static object CurrentView = null;

		/// <summary>
		/// Keyed by the Document instance, so lookups rely on the equality the Document type
		/// provides, and each document maps to at most one Transaction.
		/// </summary>
		public static Dictionary<Document, Transaction> TransactionsByDocument = new Dictionary<Document, Transaction>();

		public static object SourceDocument = null;

		public static object ExportSuffix = "";

		public static List<string> ExcludedNames = new List<string>();

		internal static Dictionary<string, ListItemControl> SheetsByKey = new Dictionary<string, ListItemControl>();

		private static int maxElementCount = 10000000;
	}
}
