using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

/// <summary>
/// Sheet numbers to renumber (in this order), the lowest number that is touched and the number
/// the first renumbered sheet gets (ViewSheet_f.RenumberViewSheets).
/// </summary>
public class SheetNumberingParams
{
    public SheetNumberingParams(IList<string> sheetNumbers)
    {
        SheetNumbers = sheetNumbers;
    }

    public IList<string> SheetNumbers { get; }

    public int MinNumberToRenumber { get; set; }

    public int NumberStart { get; set; }
}

/// <summary>
/// Element lookups and sheet renumbering on a <see cref="Document"/> (used by ViewSheet_f).
/// </summary>
public static class Document_f
{
    /// <summary>
    /// The elements of a category with that name, or of a class whose name (or a base class's
    /// name) with an "s" added is that name: "Views" gives every view, sheets included.
    /// </summary>
    public static IList<Element> GetElements(this Document doc, string name)
    {
        return new FilteredElementCollector(doc).Where(e => (e.Category != null && e.Category.Name == name) || IsClassNamed(e.GetType(), name)).ToList();
    }

    private static bool IsClassNamed(System.Type type, string name)
    {
        for (; type != null && type != typeof(Element); type = type.BaseType)
            if (type.Name + "s" == name)
                return true;
        return false;
    }

    public static List<T> GetFilteredElementsByCategory<T>(this Document doc, BuiltInCategory category) where T : Element
    {
        return new FilteredElementCollector(doc).OfCategory(category).OfType<T>().ToList();
    }

    public static Element GetElementById(this Document doc, ElementId id)
    {
        return doc.GetElement(id);
    }

    /// <summary>
    /// Renumbers the listed sheets in list order: those whose number is at least
    /// MinNumberToRenumber get NumberStart, NumberStart + 1, and so on; the others (and numbers
    /// that are not whole numbers) stay. Needs an open transaction. progress is not used.
    /// </summary>
    public static void RenumberSheets(this Document doc, SheetNumberingParams numbering, object progress)
    {
        List<ViewSheet> sheets = new FilteredElementCollector(doc).OfClass(typeof(ViewSheet)).Cast<ViewSheet>().ToList();
        // Every sheet is found before any is renumbered, so a new number that equals a later
        // listed number does not pick the wrong sheet.
        List<ViewSheet> toRenumber = numbering.SheetNumbers
            .Select(n => sheets.FirstOrDefault(s => s.SheetNumber == n))
            .Where(s => s != null && int.TryParse(s.SheetNumber, out int number) && number >= numbering.MinNumberToRenumber)
            .ToList();
        int next = numbering.NumberStart;
        foreach (ViewSheet sheet in toRenumber)
            sheet.SheetNumber = (next++).ToString();
    }
}
