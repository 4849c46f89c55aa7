// Stand-in for the host's API: duplicating views and sheets, and the few space, floor and
// ceiling classes and the unit kinds the shared helpers name.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public enum ViewDuplicateOption { Duplicate = 0, WithDetailing = 2 }

    public partial class View
    {
        /// <summary>
        /// Adds a copy of the view with its parameters; WithDetailing also copies the elements the
        /// view owns. A duplicated sheet gets the first free number after its own ("A101-1", …).
        /// </summary>
        public ElementId Duplicate(ViewDuplicateOption option)
        {
            Document.EnsureModifiable();
            var copy = (View)System.Activator.CreateInstance(GetType());
            copy.Category = Category; copy.ViewType = ViewType; copy.Scale = Scale; copy.LevelId = LevelId;
            foreach (Parameter p in Parameters) copy.AddParameter(p.Definition, p.StorageType, p.RawValue);
            Document.AddElement(copy);
            var names = Document.AllElements.OfType<View>().Select(v => v.Name).ToList();
            int n = 1;
            while (names.Contains(Name + " Copy " + n)) n++;
            copy.Name = Name + " Copy " + n;
            if (copy is ViewSheet sheet)
            {
                var numbers = Document.AllElements.OfType<ViewSheet>().Select(s => s.SheetNumber).ToList();
                int k = 1;
                while (numbers.Contains(((ViewSheet)this).SheetNumber + "-" + k)) k++;
                sheet.SheetNumber = ((ViewSheet)this).SheetNumber + "-" + k;
            }
            if (option == ViewDuplicateOption.WithDetailing)
                foreach (var e in Document.AllElements.Where(e => e.OwnerViewId == Id).ToList())
                {
                    var c = (Element)System.Activator.CreateInstance(e.GetType());
                    c.Category = e.Category; c.SetTypeIdDirect(e.GetTypeId()); c.OwnerViewId = copy.Id;
                    if (e.Location is LocationPoint lp) c.Location = new LocationPoint(lp.Point);
                    if (e is ScheduleSheetInstance si) ((ScheduleSheetInstance)c).ScheduleId = si.ScheduleId;
                    foreach (Parameter p in e.Parameters) c.AddParameter(p.Definition, p.StorageType, p.RawValue);
                    Document.AddElement(c);
                }
            return copy.Id;
        }
    }

    public partial class SpatialElementBoundaryOptions { }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class Space : SpatialElement { }
}

namespace Autodesk.Revit.DB
{
}
