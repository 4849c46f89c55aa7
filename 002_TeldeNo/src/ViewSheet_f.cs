using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.ApplicationServices;
using Quavevia.Revit.DB;

/// <summary>
/// Provides additional methods for <see cref="Document"/> class.
/// </summary>
public static class ViewSheet_f
{
    /// <summary>
    /// Gets a list of all Views in the model.
    /// </summary>
    /// 
    /// <returns>Returns a list of <see cref="Autodesk.Revit.DB.Element"/> objects.</returns>
    public static IList<Element> GetAllViews(this Document doc)
    {
        return doc.GetElements("Views");
    }

    /// <summary>
    /// Gets a list of all ViewSection in the model.
    /// </summary>
    /// 
    /// <returns>Returns a list of <see cref="Autodesk.Revit.DB.ViewSection"/> objects.</returns>
    public static List<ViewSection> GetAllViewSections(this Document doc)
    {
        return doc.GetFilteredElementsByCategory<ViewSection>(BuiltInCategory.OST_Sections);
    }

    /// <summary>
    /// Gets the ViewSheet with the name and the number given.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <param name="sheetName"></param>
    /// <param name="sheetNumber"></param>
    /// 
    /// <returns>
    /// Returns <see cref="Autodesk.Revit.DB.ViewSheet"/> object.
    /// If there is no sheet found, this method returns <value>null</value>
    /// </returns>
    public static ViewSheet FindSheetFromNameNumber(this Document doc, string sheetName, string sheetNumber)
    {
        // Only elements that are sheets with a valid id (not -1) and whose name and number both
        // match exactly, case included, qualify. The first match wins, and null is returned when
        // nothing matches.
        var stillExistSheet = doc.GetAllViews().Where(x => (x as ViewSheet) != null &&
          (x.Id.IntegerValue != -1) &&
          ((x as ViewSheet).Name == sheetName) &&
          ((x as ViewSheet).SheetNumber == sheetNumber)).FirstOrDefault() as ViewSheet;

        return stillExistSheet;
    }

    /// <summary>
    /// Renumbers a view sheet with index from the given list.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <param name="lststrNew"></param>
    /// <param name="iNew"></param>
    public static void RenumberViewSheets(Document doc, IList<string> lststrNew, int iNew)
    {
        // The listed sheets are renumbered starting at iNew, and only numbers from iNew upward are
        // touched. For example, iNew = 5 leaves sheets 1 to 4 alone and numbers the rest 5, 6, 7
        // and so on.
        SheetNumberingParams numberParam = new SheetNumberingParams(lststrNew);
        numberParam.MinNumberToRenumber = iNew;

        numberParam.NumberStart = iNew;

        // renumber the sheets
        doc.RenumberSheets(numberParam, null);
    }

    /// <summary>
    /// Returns all Schedule views found in the Sheet.
    /// </summary>
    /// 
    /// <param name="viewSheet"></param>
    /// <returns>Returns <see cref="Autodesk.Revit.DB.ViewSchedule" /> used in the <paramref name="viewSheet"/>'s sheet.</returns>
    public static IEnumerable<Autodesk.Revit.DB.ViewSchedule> GetSchedules(ViewSheet viewSheet) {
        foreach (var scheduleInstance in GetScheduleInstances(viewSheet)) {
            // Ids that do not resolve to a ViewSchedule are skipped rather than yielded as null.
            var blocksOutput = viewSheet.Document.GetElementById(scheduleInstance.ScheduleId);
            if (blocksOutput is ViewSchedule) {
                yield return blocksOutput as ViewSchedule;
            }
        }
    }

    /// <summary>
    /// Returns all Schedules found in the Sheet.
    /// </summary>
    /// 
    /// <param name="viewSheet"></param>
    /// <returns>Returns list of <see cref="Autodesk.Revit.DB.ScheduleSheetInstance" /> views.</returns>
    public static IList<Autodesk.Revit.DB.ScheduleSheetInstance> GetScheduleInstances(ViewSheet viewSheet)
    {
        // Scoping the collector to the sheet's id restricts results to instances placed on this
        // sheet, not the whole model.
        var collector = new FilteredElementCollector(viewSheet.Document, viewSheet.Id);
        collector.OfClass(typeof(Autodesk.Revit.DB.ScheduleSheetInstance));

        return collector.OfType<ScheduleSheetInstance>().ToList();
    }

    /// <summary>
    /// Returns all Family symbols of type Title block found in the Sheet.
    /// </summary>
    /// 
    /// <param name="viewSheet"></param>
    /// <returns>Returns <see cref="Autodesk.Revit.DB.FamilySymbol" /> used in the <paramref name="viewSheet"/>'s sheet.</returns>
    public static IEnumerable<FamilySymbol> GetFamilySymbols(ViewSheet viewSheet)
    {
        // The collector is scoped to the sheet, so only title blocks placed on this sheet are
        // found.
        FilteredElementCollector instances = new FilteredElementCollector(viewSheet.Document, viewSheet.Id).OfCategory(BuiltInCategory.OST_TitleBlocks);

        foreach (Element title in instances)
        {
            // Each instance yields its type, so a type used by several title blocks on the sheet
            // is returned once per instance.
            var symbol = viewSheet.Document.GetElementById(title.GetTypeId());
            if (symbol is FamilySymbol)
            {
                yield return symbol as FamilySymbol;
            }
        }
    }

    /// <summary>
    /// Clone current sheet.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <param name="NumberCloneSheet">Number to set in the clone sheet</param>
    /// <param name="NameCloneSheet">Name to set in the clone sheet</param>
    /// 
    /// <returns></returns>
    public static ViewSheet Clone(Document doc, string NameCloneSheet, string NumberCloneSheet)
    {
        // This duplicates the active view, not a passed sheet, so the active view must be a sheet.
        // Otherwise the cast gives null and setting Name throws. Duplicating needs an open
        // transaction.
        ViewSheet vscloned =
              doc.GetElement(doc.ActiveView.Duplicate(ViewDuplicateOption.WithDetailing)) as ViewSheet;
        vscloned.Name = NameCloneSheet;
        // A sheet number already used in the model makes this assignment fail, so the caller must
        // pick a unique number.
        vscloned.SheetNumber = NumberCloneSheet;

        return vscloned;
    }

    /// <summary>
    /// copy and rename a sheet
    /// </summary>
    /// <param name="doc"></param>
    /// <param name="vs"></param>
    /// <param name="newname"></param>
    /// <returns></returns>
    public static ViewSheet Copy(Document doc, ViewSheet vs, string newname)
    {
        // The copy keeps detailing and must run inside an open transaction. Only the name is
        // changed, so the sheet number is whatever Duplicate assigned.
        ViewSheet vsnew = doc.GetElement(vs.Duplicate(ViewDuplicateOption.WithDetailing)) as ViewSheet;
        vsnew.Name = newname;
        return vsnew;
    }

    /// <summary>
    /// Returns the Names of all view Sheets in the model.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <returns>Returns a list of <see cref="System.String"/> objects representing the names of viewsheet in the Model.</returns>
    public static IList<string> GetViewSheetsNames(this Document doc)
    {

        return doc.GetViewSheets().Select(x => (x as ViewSheet).Name).ToList();
    }

    /// <summary>
    /// Returns the Names of all view in the Model.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <returns>Returns a list of <see cref="System.String"/> objects representing the view names in the Model.</returns>
    public static IList<string> GetViewNames(this Document doc)
    {

        // This assumes every element returned by GetAllViews is a View. Any other element gives
        // null here and throws.
        return doc.GetAllViews().Select(x => (x as View).Name).ToList();
    }

    /// <summary>
    /// Returns the Names of all view section in the model.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <returns>Returns a list of <see cref="System.String"/> objects representing the names of view section in the Model.</returns>
    public static IList<string> GetViewSectionNames(this Document doc)
    {
        return doc.GetAllViewSections().Select(x => x.Name).ToList();
    }

    /// <summary>
    /// Returns the Numbers of all view Sheets in the model.
    /// </summary>
    /// 
    /// <param name="doc"></param>
    /// <returns>Returns a list of <see cref="System.String"/> objects representing the Numbers of viewsheet in the Model.</returns>
    public static IList<string> GetViewSheetsNumber(this Document doc)
    {

        return doc.GetViewSheets().Select(x => (x as ViewSheet).SheetNumber).ToList();
    }
}
