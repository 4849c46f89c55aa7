// Stand-in for the host's API: the document (an in-memory table of elements), transactions,
// collectors and filters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
    public partial class Document : IDisposable
    {
        private readonly SortedDictionary<long, Element> elements = new SortedDictionary<long, Element>();
        private List<Action> undo;
        private long nextId = 1000000;

        public Document(Application application = null)
        {
            Application = application ?? new Application();
            Settings = new Settings();
            Create = new Autodesk.Revit.Creation.Document(this);
            ParameterBindings = new BindingMap(this);
        }

        public Application Application { get; }
        public Settings Settings { get; }
        public Autodesk.Revit.Creation.Document Create { get; }
        public BindingMap ParameterBindings { get; }
        public string Title { get; set; } = "Project1";
        public string PathName { get; set; } = "";
        public bool IsFamilyDocument { get; set; }
        public bool IsWorkshared { get; set; }
        public bool IsReadOnly => false;
        public bool IsModified { get; private set; }
        public bool IsModifiable => undo != null;
        public bool IsValidObject => true;
        public View ActiveView { get; set; }
        public ProjectInfo ProjectInformation => elements.Values.OfType<ProjectInfo>().FirstOrDefault();

        internal IEnumerable<Element> AllElements => elements.Values.ToList();
        internal bool Contains(ElementId id) => id != null && elements.ContainsKey(id.Value);

        internal void EnsureModifiable()
        {
            if (!IsModifiable) throw new Autodesk.Revit.Exceptions.ModificationOutsideTransactionException();
        }

        internal void RecordUndo(Action action) { undo?.Add(action); IsModified = true; }

        internal void BeginChanges() => undo = new List<Action>();
        internal void EndChanges(bool keep)
        {
            if (!keep) for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            undo = null;
        }

        /// <summary>
        /// Stand-in only: puts an element into the table (the host's creation calls and the model
        /// loader use it). Inside a transaction it is undone with the transaction.
        /// </summary>
        public Element AddElement(Element element, long id = 0)
        {
            var key = id > 0 ? id : nextId++;
            if (key >= nextId) nextId = key + 1;
            element.Id = new ElementId(key);
            element.Document = this;
            element.UniqueId = element.UniqueId ?? new Guid((int)key, 0, 0, new byte[8]).ToString() + "-" + key.ToString("x8");
            elements[key] = element;
            RecordUndo(() => elements.Remove(key));
            return element;
        }

        public Element GetElement(ElementId id) => id != null && elements.TryGetValue(id.Value, out var e) ? e : null;
        public Element GetElement(string uniqueId) => elements.Values.FirstOrDefault(e => e.UniqueId == uniqueId);
        public Element GetElement(Reference reference) => reference == null ? null : GetElement(reference.ElementId);

        public ICollection<ElementId> Delete(ElementId id)
        {
            EnsureModifiable();
            var deleted = new List<ElementId>();
            if (!elements.TryGetValue(id.Value, out var e))
                throw new Autodesk.Revit.Exceptions.ArgumentException("The element does not exist in the document.");
            // hosted and dependent elements go with their host
            foreach (var child in elements.Values.Where(c => c.HostId == id).ToList()) deleted.AddRange(Delete(child.Id));
            elements.Remove(id.Value);
            RecordUndo(() => elements[id.Value] = e);
            deleted.Add(id);
            return deleted;
        }

        public ICollection<ElementId> Delete(ICollection<ElementId> ids)
        {
            var deleted = new List<ElementId>();
            foreach (var id in ids.ToList()) if (Contains(id)) deleted.AddRange(Delete(id));
            return deleted;
        }

        public void Regenerate() => EnsureModifiable();
        public bool Save() { IsModified = false; return true; }
        public bool Close(bool saveModified = true) => true;
        private FamilyManager familyManager;
        public FamilyManager FamilyManager => IsFamilyDocument ? familyManager ?? (familyManager = new FamilyManager()) : null;
        public void Dispose() { }
        public override int GetHashCode() => base.GetHashCode();
    }

    public partial class FamilyManager
    {
        public FamilyType CurrentType => null;
        public IList<FamilyParameter> GetParameters() => familyParameters.ToList();
    }

    public partial class FamilyType : APIObject { public string Name => ""; }
    public partial class FamilyParameter : APIObject { public Definition Definition { get; set; } }

    public partial class Settings
    {
        public Categories Categories { get; } = new Categories();
    }

    public partial class ProjectInfo : Element
    {
        public string Number { get => LookupParameter("Project Number")?.AsString() ?? ""; }
    }

    public enum TransactionStatus { Uninitialized = 0, Started = 1, RolledBack = 2, Committed = 3, Error = 5 }

    public partial class Transaction : IDisposable
    {
        private readonly Document document;
        private TransactionStatus status = TransactionStatus.Uninitialized;
        private FailureHandlingOptions options = new FailureHandlingOptions();
        private string name;

        public Transaction(Document document) : this(document, "") { }
        public Transaction(Document document, string name) { this.document = document; this.name = name; }

        public TransactionStatus Start()
        {
            if (status == TransactionStatus.Started) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has already been started.");
            if (document.IsModifiable) throw new Autodesk.Revit.Exceptions.InvalidOperationException("Starting a new transaction is not permitted. It could be because another transaction already started and has not been completed.");
            if (string.IsNullOrEmpty(name)) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction does not have a valid name assigned.");
            document.BeginChanges();
            return status = TransactionStatus.Started;
        }
        public TransactionStatus Start(string transactionName) { name = transactionName; return Start(); }
        public TransactionStatus Commit()
        {
            if (status != TransactionStatus.Started) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started yet.");
            document.EndChanges(true);
            return status = TransactionStatus.Committed;
        }
        public TransactionStatus RollBack()
        {
            if (status != TransactionStatus.Started) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The transaction has not been started yet.");
            document.EndChanges(false);
            return status = TransactionStatus.RolledBack;
        }
        public TransactionStatus GetStatus() => status;
        public string GetName() => name;
        public bool IsValidObject => true;
        public FailureHandlingOptions GetFailureHandlingOptions() => options;
        public void SetFailureHandlingOptions(FailureHandlingOptions o) => options = o;
        public void Dispose() { if (status == TransactionStatus.Started) RollBack(); }
    }

    public partial class FailureHandlingOptions
    {
        public IFailuresPreprocessor Preprocessor { get; private set; }
        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor p) { Preprocessor = p; return this; }
    }

    public enum FailureProcessingResult { Continue = 0, ProceedWithCommit = 1 }
    public enum FailureSeverity { None = 0, Warning = 1, Error = 2 }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public partial class FailuresAccessor
    {
        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>();
        public void DeleteWarning(FailureMessageAccessor m) { }
    }

    public partial class FailureMessageAccessor
    {
        public FailureSeverity GetSeverity() => FailureSeverity.Warning;
    }

    public partial class FilteredElementCollector : IEnumerable<Element>
    {
        private readonly Document document;
        private IEnumerable<Element> source;

        public FilteredElementCollector(Document document)
        {
            this.document = document;
            source = document.AllElements;
        }

        public FilteredElementCollector(Document document, ElementId viewId)
        {
            this.document = document;
            var view = document.GetElement(viewId) as View;
            source = document.AllElements.Where(e => !(e is ElementType) && !(e is View) && (!e.ViewSpecific || e.OwnerViewId == viewId)
                && (view == null || !view.HiddenElementIds.Contains(e.Id)));
        }

        public FilteredElementCollector(Document document, ICollection<ElementId> ids)
        {
            this.document = document;
            var set = new HashSet<ElementId>(ids);
            source = document.AllElements.Where(e => set.Contains(e.Id));
        }

        private FilteredElementCollector Where(Func<Element, bool> f) { source = source.Where(f).ToList(); return this; }

        public FilteredElementCollector OfClass(Type type) => Where(type.IsInstanceOfType);
        public FilteredElementCollector OfCategory(BuiltInCategory category) => Where(e => e.Category != null && e.Category.Id.IntegerValue == (int)category);
        public FilteredElementCollector WhereElementIsElementType() => Where(e => e is ElementType);
        public FilteredElementCollector WhereElementIsNotElementType() => Where(e => !(e is ElementType));
        public FilteredElementCollector WherePasses(ElementFilter filter) => Where(filter.PassesFilter);
        public IList<Element> ToElements() => source.ToList();
        public ICollection<ElementId> ToElementIds() => source.Select(e => e.Id).ToList();
        public Element FirstElement() => source.FirstOrDefault();
        public ElementId FirstElementId() => source.FirstOrDefault()?.Id ?? ElementId.InvalidElementId;
        public IEnumerator<Element> GetEnumerator() => source.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public abstract partial class ElementFilter : IDisposable
    {
        public bool Inverted { get; protected set; }
        public abstract bool PassesFilter(Element element);
        public bool PassesFilter(Document document, ElementId id) => PassesFilter(document.GetElement(id));
        public void Dispose() { }
    }

    public abstract partial class ElementQuickFilter : ElementFilter { }
    public abstract partial class ElementSlowFilter : ElementFilter { }

    public partial class ElementCategoryFilter : ElementQuickFilter
    {
        private readonly ElementId category;
        public ElementCategoryFilter(BuiltInCategory category, bool inverted = false) : this(new ElementId(category), inverted) { }
        public ElementCategoryFilter(ElementId category, bool inverted = false) { this.category = category; Inverted = inverted; }
        public ElementId CategoryId => category;
        public override bool PassesFilter(Element e) => (e.Category != null && e.Category.Id == category) != Inverted;
    }

    public partial class ElementMulticategoryFilter : ElementQuickFilter
    {
        private readonly HashSet<long> categories;
        public ElementMulticategoryFilter(ICollection<BuiltInCategory> categories, bool inverted = false)
        { this.categories = new HashSet<long>(categories.Select(c => (long)c)); Inverted = inverted; }
        public ElementMulticategoryFilter(ICollection<ElementId> categories, bool inverted = false)
        { this.categories = new HashSet<long>(categories.Select(c => c.Value)); Inverted = inverted; }
        public override bool PassesFilter(Element e) => (e.Category != null && categories.Contains(e.Category.Id.Value)) != Inverted;
    }

    public partial class ElementIsElementTypeFilter : ElementQuickFilter
    {
        public ElementIsElementTypeFilter(bool inverted = false) { Inverted = inverted; }
        public override bool PassesFilter(Element e) => (e is ElementType) != Inverted;
    }

    public partial class LogicalOrFilter : ElementLogicalFilter
    {
        public LogicalOrFilter(ElementFilter a, ElementFilter b) : base(new List<ElementFilter> { a, b }) { }
        public LogicalOrFilter(IList<ElementFilter> filters) : base(filters) { }
        public override bool PassesFilter(Element e) => Filters.Any(f => f.PassesFilter(e));
    }

    public partial class LogicalAndFilter : ElementLogicalFilter
    {
        public LogicalAndFilter(ElementFilter a, ElementFilter b) : base(new List<ElementFilter> { a, b }) { }
        public LogicalAndFilter(IList<ElementFilter> filters) : base(filters) { }
        public override bool PassesFilter(Element e) => Filters.All(f => f.PassesFilter(e));
    }

    public abstract partial class ElementLogicalFilter : ElementFilter
    {
        protected ElementLogicalFilter(IList<ElementFilter> filters) { Filters = filters.ToList(); }
        protected List<ElementFilter> Filters { get; }
    }
}
