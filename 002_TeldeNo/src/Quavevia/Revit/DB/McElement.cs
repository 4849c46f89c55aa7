using System.Diagnostics;
using Autodesk.Revit.DB;

namespace Quavevia.Revit.DB
{
  /// <summary>
  /// Wraps an element with an optional link instance; the backing fields are hidden from the
  /// debugger view.
  /// </summary>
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
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    readonly Autodesk.Revit.DB.BuiltInCategory builtInCategory;

    /// <summary>
    /// Returns null whatever was passed to a constructor, so callers must null-check.
    /// </summary>
    public Autodesk.Revit.DB.Element Element => null;

    public Autodesk.Revit.DB.RevitLinkInstance LinkElement => null;

    public string Id => null;

    /// <summary>
    /// Always true, regardless of which element was wrapped.
    /// </summary>
    public bool IsFamilyInstance => true;

    public Autodesk.Revit.DB.Document Document => null;

    /// <summary>
    /// Always zero, whatever element or link was supplied.
    /// </summary>
    public Autodesk.Revit.DB.BuiltInCategory BuiltInCategory => 0;

    internal static McElement Wrap( object obj ){ return null; }


    /// <summary>
    /// Returns null for any input, including a null link instance.
    /// </summary>
    public static McElement Create(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.RevitLinkInstance rlink )
    {
      return null;
    }

    /// <summary>
    /// Returns null for any picked reference.
    /// </summary>
    public static McElement CreateReference(Autodesk.Revit.DB.Reference pickedRef)
    {
      return null;
    }
    public McElement(Autodesk.Revit.DB.Element elem, Autodesk.Revit.DB.RevitLinkInstance rlink)
    {
    }

    public McElement(Autodesk.Revit.DB.Element elem) { }

    public McElement(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.RevitLinkInstance rlink)
    {
    }
  }



}
