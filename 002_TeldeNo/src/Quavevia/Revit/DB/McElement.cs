/*
 * Wraps one Revit element, read either from its own document or through a link instance. The
 * constructor works out the id, the document, the family-instance flag and the category once.
 * Solids gathers the solid geometry again on every read, and Solid, Faces and Edges are each built
 * from a fresh Solids call.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
  public class McElement
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Autodesk.Revit.DB.Element element;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Autodesk.Revit.DB.RevitLinkInstance linkElement;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly string id;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly bool isFamilyInstance;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Autodesk.Revit.DB.Document document;
    /// <summary>
    /// Holds INVALID when the element has no category. Otherwise it holds the category id's integer
    /// cast to the enum.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Autodesk.Revit.DB.BuiltInCategory builtInCategory;

    public Autodesk.Revit.DB.Element Element => element;

    public Autodesk.Revit.DB.RevitLinkInstance LinkElement => linkElement;

    /// <summary>
    /// The element id, prefixed with the link instance id in brackets when read through a link.
    /// </summary>
    public string Id => id;

    public bool IsFamilyInstance => isFamilyInstance;

    /// <summary>
    /// The document the element lives in: the link's document when read through a link.
    /// </summary>
    public Autodesk.Revit.DB.Document Document => document;

    public Autodesk.Revit.DB.BuiltInCategory BuiltInCategory => builtInCategory;

    public string name => element?.Name;

    /// <summary>
    /// Null when the element is null or has no parameter named ArtikulU.
    /// </summary>
    public string params_ArtikulU => element?.LookupParameter("ArtikulU")?.AsString();

    /// <summary>
    /// The solids of the element's geometry, those of its instances included, moved into host
    /// coordinates when read through a link.
    /// </summary>
    public List<Autodesk.Revit.DB.Solid> Solids
    {
      get
      {
        var result = new List<Autodesk.Revit.DB.Solid>();
        // Reads geometry with default Options on every access.
        var geometry = element?.get_Geometry(new Options());
        if (geometry == null) return result;
        foreach (var item in geometry)
        {
          if (item is Autodesk.Revit.DB.Solid solid) result.Add(solid);
          // Takes only the solids directly inside each instance's geometry. Instances nested
          // further down are not searched.
          if (item is GeometryInstance instance) result.AddRange(instance.GetInstanceGeometry().OfType<Autodesk.Revit.DB.Solid>());
        }
        // The link's total transform is applied after both kinds of solid are collected, so direct
        // and instance solids end up in the same host coordinates.
        return linkElement == null ? result : result.Select(a => SolidUtils.CreateTransformed(a, linkElement.GetTotalTransform())).ToList();
      }
    }

    /// <summary>
    /// Null when the element yields no solid.
    /// </summary>
    public Autodesk.Revit.DB.Solid Solid => Solids.FirstOrDefault();

    /// <summary>
    /// Rebuilds Solids on each access, so keep the list when looping over it.
    /// </summary>
    public List<Face> Faces => Solids.SelectMany(a => a.Faces.Cast<Face>()).ToList();

    public List<Edge> Edges => Solids.SelectMany(a => a.Edges.Cast<Edge>()).ToList();

    internal static McElement Wrap( object obj ){ return null; }


    public static McElement Create(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.RevitLinkInstance rlink )
    {
      return null;
    }

    public static McElement CreateReference(Autodesk.Revit.DB.Reference pickedRef)
    {
      return null;
    }
    public McElement(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.RevitLinkInstance rlink)
    {
      element = elem;
      linkElement = rlink;
      document = rlink == null ? elem.Document : rlink.GetLinkDocument();
      // For example, element 345 read through link instance 12 gives "[12]345", and without a link
      // it gives "345".
      id = rlink == null ? elem.Id.ToString() : $"[{rlink.Id}]{elem.Id}";
      isFamilyInstance = elem is FamilyInstance;
      builtInCategory = elem.Category == null ? Autodesk.Revit.DB.BuiltInCategory.INVALID : (Autodesk.Revit.DB.BuiltInCategory)elem.Category.Id.IntegerValue;
    }

    public McElement(Autodesk.Revit.DB.Element elem) : this(elem, null) { }

    /// <summary>
    /// The id is looked up in the link's document, so rlink must not be null. An id missing from
    /// that document passes a null element on and fails with a NullReferenceException in the main
    /// constructor.
    /// </summary>
    public McElement(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.RevitLinkInstance rlink)
      : this(rlink.GetLinkDocument().GetElement(id), rlink)
    {
    }
  }



}
