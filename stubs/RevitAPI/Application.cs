// Stand-in for the host's API: the application objects and parameter bindings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.ApplicationServices
{
    public enum LanguageType { Unknown = -1, English_USA = 0, German = 1, Spanish = 2, French = 3, Italian = 4, Dutch = 5, Chinese_Simplified = 6, Chinese_Traditional = 7, Japanese = 8, Korean = 9, Russian = 10, Czech = 11, Polish = 12, Hungarian = 13, Brazilian_Portuguese = 14, English_GB = 15 }

    public partial class Application
    {
        public string VersionNumber { get; set; } = "2024";
        public string Username { get; set; } = Environment.UserName;
        public LanguageType Language { get; set; } = LanguageType.English_USA;
        public string SharedParametersFilename { get; set; } = "";
        public Autodesk.Revit.Creation.Application Create { get; } = new Autodesk.Revit.Creation.Application();
        public bool IsValidObject => true;
        public DocumentSet Documents { get; } = new DocumentSet();
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs> DocumentCreated;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs> DocumentClosing;
    }

    public partial class ControlledApplication
    {
        private readonly Application app;
        public ControlledApplication(Application app) { this.app = app; }
        public string VersionNumber => app.VersionNumber;
        public LanguageType Language => app.Language;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentOpenedEventArgs> DocumentOpened;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentChangedEventArgs> DocumentChanged;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentCreatedEventArgs> DocumentCreated;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentClosingEventArgs> DocumentClosing;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentClosedEventArgs> DocumentClosed;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavingEventArgs> DocumentSaving;
        public event EventHandler<Autodesk.Revit.DB.Events.DocumentSavingAsEventArgs> DocumentSavingAs;
    }
}

namespace Autodesk.Revit.Creation
{
    public partial class Application
    {
        public CategorySet NewCategorySet() => new CategorySet();
        public InstanceBinding NewInstanceBinding(CategorySet categories) => new InstanceBinding(categories);
        public TypeBinding NewTypeBinding(CategorySet categories) => new TypeBinding(categories);
    }
}

namespace Autodesk.Revit.DB
{
    public partial class DocumentSet : IEnumerable
    {
        private readonly List<Document> items = new List<Document>();
        public void Insert(Document d) { if (!items.Contains(d)) items.Add(d); }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public abstract partial class Binding : APIObject { }

    public abstract partial class ElementBinding : Binding
    {
        protected ElementBinding(CategorySet categories) { Categories = categories ?? new CategorySet(); }
        public CategorySet Categories { get; set; }
    }

    public partial class InstanceBinding : ElementBinding
    {
        public InstanceBinding() : base(new CategorySet()) { }
        public InstanceBinding(CategorySet categories) : base(categories) { }
    }

    public partial class TypeBinding : ElementBinding
    {
        public TypeBinding() : base(new CategorySet()) { }
        public TypeBinding(CategorySet categories) : base(categories) { }
    }

    public partial class BindingMap : IEnumerable
    {
        private readonly Document doc;
        private readonly List<KeyValuePair<Definition, Binding>> map = new List<KeyValuePair<Definition, Binding>>();
        internal BindingMap(Document doc) { this.doc = doc; }
        public int Size => map.Count;
        public bool Contains(Definition d) => map.Any(kv => kv.Key.Name == d.Name);
        public Binding get_Item(Definition d) => map.FirstOrDefault(kv => kv.Key.Name == d.Name).Value;
        public bool Insert(Definition d, Binding b) => Insert(d, b, new ForgeTypeId(""));
        public bool Insert(Definition d, Binding b, ForgeTypeId group)
        {
            doc.EnsureModifiable();
            if (Contains(d)) return false;
            map.Add(new KeyValuePair<Definition, Binding>(d, b));
            doc.RecordUndo(() => map.RemoveAll(kv => kv.Key == d));
            return true;
        }
        public bool ReInsert(Definition d, Binding b) => ReInsert(d, b, new ForgeTypeId(""));
        public bool ReInsert(Definition d, Binding b, ForgeTypeId group)
        {
            doc.EnsureModifiable();
            var old = map.ToList();
            map.RemoveAll(kv => kv.Key.Name == d.Name);
            map.Add(new KeyValuePair<Definition, Binding>(d, b));
            doc.RecordUndo(() => { map.Clear(); map.AddRange(old); });
            return true;
        }
        public bool Remove(Definition d)
        {
            doc.EnsureModifiable();
            var old = map.ToList();
            var removed = map.RemoveAll(kv => kv.Key.Name == d.Name) > 0;
            doc.RecordUndo(() => { map.Clear(); map.AddRange(old); });
            return removed;
        }
        public DefinitionBindingMapIterator ForwardIterator() => new DefinitionBindingMapIterator(map.ToList());
        public IEnumerator GetEnumerator() => map.Select(kv => kv.Value).GetEnumerator();
    }

    public partial class DefinitionBindingMapIterator
    {
        private readonly List<KeyValuePair<Definition, Binding>> items; private int i = -1;
        internal DefinitionBindingMapIterator(List<KeyValuePair<Definition, Binding>> items) { this.items = items; }
        public bool MoveNext() => ++i < items.Count;
        public void Reset() => i = -1;
        public Definition Key => items[i].Key;
        public object Current => items[i].Value;
    }
}

namespace Autodesk.Revit.DB.Events
{
    public partial class RevitAPIEventArgs : EventArgs { }
    public partial class RevitAPIPreEventArgs : RevitAPIEventArgs { }
    public partial class RevitAPIPostEventArgs : RevitAPIEventArgs { }
    public partial class DocumentOpenedEventArgs : RevitAPIPostEventArgs { public Document Document { get; set; } }
    public partial class DocumentCreatedEventArgs : RevitAPIPostEventArgs { public Document Document { get; set; } }
    public partial class DocumentClosingEventArgs : RevitAPIPreEventArgs { public Document Document { get; set; } }
    public partial class DocumentClosedEventArgs : RevitAPIPostEventArgs { }
    public partial class DocumentSavingEventArgs : RevitAPIPreEventArgs { public Document Document { get; set; } }
    public partial class DocumentSavingAsEventArgs : RevitAPIPreEventArgs { public Document Document { get; set; } }
    public partial class DocumentSynchronizedWithCentralEventArgs : RevitAPIPostEventArgs { public Document Document { get; set; } }
    public partial class ProgressChangedEventArgs : RevitAPIEventArgs { }
    public partial class DocumentChangedEventArgs : RevitAPIPostEventArgs
    {
        private readonly Document doc;
        public DocumentChangedEventArgs(Document doc) { this.doc = doc; }
    }
}
