// Stand-in for the host's API: elements, ids, parameters and categories held in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public partial class ElementId : IComparable<ElementId>
    {
        public ElementId(int id) { Value = id; }
        public ElementId(long id) { Value = id; }
        public ElementId(BuiltInCategory category) { Value = (int)category; }
        public ElementId(BuiltInParameter parameter) { Value = (int)parameter; }
        public long Value { get; }
        public int IntegerValue => (int)Value;
        public static ElementId InvalidElementId => new ElementId(-1);
        public int CompareTo(ElementId other) => Value.CompareTo(other?.Value ?? long.MinValue);
        public override bool Equals(object obj) => obj is ElementId o && o.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
        public static bool operator ==(ElementId a, ElementId b) => ReferenceEquals(a, b) || (a is object && b is object && a.Value == b.Value);
        public static bool operator !=(ElementId a, ElementId b) => !(a == b);
        public static bool operator <(ElementId a, ElementId b) => a.Value < b.Value;
        public static bool operator >(ElementId a, ElementId b) => a.Value > b.Value;
    }

    public enum StorageType { None = 0, Integer = 1, Double = 2, String = 3, ElementId = 4 }

    public abstract partial class Definition
    {
        public string Name { get; protected set; }
        public virtual ForgeTypeId GetDataType() => new ForgeTypeId("");
        public virtual ForgeTypeId GetGroupTypeId() => new ForgeTypeId("");
    }

    public partial class InternalDefinition : Definition
    {
        public InternalDefinition(string name, BuiltInParameter builtIn = BuiltInParameter.INVALID) { Name = name; BuiltInParameter = builtIn; }
        public BuiltInParameter BuiltInParameter { get; }
        public ElementId Id => new ElementId((int)BuiltInParameter);
    }

    public partial class ForgeTypeId
    {
        public ForgeTypeId(string typeId) { TypeId = typeId ?? ""; }
        public string TypeId { get; }
        public bool Empty() => TypeId.Length == 0;
        public override bool Equals(object obj) => obj is ForgeTypeId f && f.TypeId == TypeId;
        public override int GetHashCode() => TypeId.GetHashCode();
        public override string ToString() => TypeId;
        public static bool operator ==(ForgeTypeId a, ForgeTypeId b) => ReferenceEquals(a, b) || (a is object && b is object && a.TypeId == b.TypeId);
        public static bool operator !=(ForgeTypeId a, ForgeTypeId b) => !(a == b);
    }

    public partial class Parameter
    {
        private object value;

        public Parameter(Element element, Definition definition, StorageType storageType, object value, bool isReadOnly = false, Guid? guid = null)
        {
            Element = element; Definition = definition; StorageType = storageType; this.value = value; IsReadOnly = isReadOnly;
            if (guid.HasValue) { GUID = guid.Value; IsShared = true; }
        }

        public Element Element { get; }
        public Definition Definition { get; }
        public StorageType StorageType { get; }
        public bool IsReadOnly { get; }
        public bool IsShared { get; }
        public Guid GUID { get; }
        public bool HasValue => value != null;
        public ElementId Id => Definition is InternalDefinition d && d.BuiltInParameter != BuiltInParameter.INVALID ? d.Id : new ElementId(Math.Abs(Definition.Name.GetHashCode() % 100000) + 1);
        public bool UserModifiable => !IsReadOnly;

        public string AsString() => StorageType == StorageType.String ? (string)value : null;
        public double AsDouble() => value is double d ? d : value is int i ? i : 0;
        public int AsInteger() => value is int i ? i : 0;
        public ElementId AsElementId() => value as ElementId ?? ElementId.InvalidElementId;
        public string AsValueString()
        {
            switch (StorageType)
            {
                case StorageType.Double: return AsDouble().ToString(System.Globalization.CultureInfo.InvariantCulture);
                case StorageType.Integer: return AsInteger().ToString();
                case StorageType.ElementId: return Element?.Document?.GetElement(AsElementId())?.Name ?? AsElementId().ToString();
                default: return AsString();
            }
        }

        public bool Set(string v) => Store(StorageType.String, v);
        public bool Set(double v) => Store(StorageType.Double, v);
        public bool Set(int v) => Store(StorageType.Integer, v);
        public bool Set(ElementId v) => Store(StorageType.ElementId, v);

        private bool Store(StorageType type, object v)
        {
            if (IsReadOnly) throw new Autodesk.Revit.Exceptions.InvalidOperationException("The parameter is read-only.");
            if (type != StorageType && !(type == StorageType.Integer && StorageType == StorageType.Double)) return false;
            Element?.Document?.EnsureModifiable();
            var old = value;
            value = type == StorageType.Integer && StorageType == StorageType.Double ? (object)(double)(int)v : v;
            Element?.Document?.RecordUndo(() => value = old);
            return true;
        }

        /// <summary>Stand-in only: the stored value as it is, for printing the model.</summary>
        public object RawValue => value;
    }

    public partial class ParameterSet : IEnumerable
    {
        private readonly List<Parameter> items;
        public ParameterSet(IEnumerable<Parameter> items) { this.items = items.ToList(); }
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public enum CategoryType { Invalid = 0, Model = 1, Annotation = 2 }

    public partial class Category
    {
        internal Category(BuiltInCategory bic, string name = null)
        {
            BuiltInCategory = bic;
            Id = new ElementId((int)bic);
            Name = name ?? bic.ToString().Replace("OST_", "");
            CategoryType = bic == BuiltInCategory.OST_Views || bic == BuiltInCategory.OST_Sheets || bic == BuiltInCategory.OST_TextNotes
                || bic.ToString().EndsWith("Tags") ? CategoryType.Annotation : CategoryType.Model;
        }
        public ElementId Id { get; }
        public string Name { get; set; }
        public BuiltInCategory BuiltInCategory { get; }
        public Category Parent { get; internal set; }
        public CategoryNameMap SubCategories { get; } = new CategoryNameMap();
        public CategoryType CategoryType { get; }
        public bool AllowsBoundParameters => CategoryType == CategoryType.Model;
        public Color LineColor { get; set; } = new Color(0, 0, 0);
        public Material Material { get; set; }
        public static Category GetCategory(Document doc, BuiltInCategory bic) => doc.Settings.Categories.get_Item(bic);
        public static Category GetCategory(Document doc, ElementId id) => doc.Settings.Categories.Cast<Category>().FirstOrDefault(c => c.Id == id);
    }

    public partial class CategoryNameMap : IEnumerable
    {
        private readonly Dictionary<string, Category> map = new Dictionary<string, Category>();
        public bool Contains(string name) => map.ContainsKey(name);
        public Category get_Item(string name) => map.TryGetValue(name, out var c) ? c : null;
        public void Insert(string name, Category c) => map[name] = c;
        public IEnumerator GetEnumerator() => map.Values.GetEnumerator();
    }

    public partial class Categories : IEnumerable
    {
        private readonly Dictionary<BuiltInCategory, Category> map = new Dictionary<BuiltInCategory, Category>();
        internal Categories()
        {
            foreach (BuiltInCategory b in Enum.GetValues(typeof(BuiltInCategory)))
                if (b != BuiltInCategory.INVALID) map[b] = new Category(b);
        }
        public int Size => map.Count;
        public Category get_Item(BuiltInCategory bic) => map.TryGetValue(bic, out var c) ? c : null;
        public Category get_Item(string name) => map.Values.FirstOrDefault(c => c.Name == name);
        public Category NewSubcategory(Category parent, string name)
        {
            var c = new Category(parent.BuiltInCategory, name) { Parent = parent };
            parent.SubCategories.Insert(name, c);
            return c;
        }
        public IEnumerator GetEnumerator() => map.Values.GetEnumerator();
    }

    public partial class CategorySet : IEnumerable
    {
        private readonly List<Category> items = new List<Category>();
        public bool Insert(Category c) { if (items.Contains(c)) return false; items.Add(c); return true; }
        public bool Contains(Category c) => items.Contains(c);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class Color
    {
        public Color(byte red, byte green, byte blue) { Red = red; Green = green; Blue = blue; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public bool IsValid => true;
    }

    public partial class Element : IDisposable
    {
        private static readonly Dictionary<BuiltInParameter, string> BuiltInNames = new Dictionary<BuiltInParameter, string>
        {
            [BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS] = "Comments",
            [BuiltInParameter.ALL_MODEL_MARK] = "Mark",
            [BuiltInParameter.ALL_MODEL_TYPE_COMMENTS] = "Type Comments",
            [BuiltInParameter.ALL_MODEL_NAME] = "Name",
            [BuiltInParameter.WALL_BASE_CONSTRAINT] = "Base Constraint",
            [BuiltInParameter.WALL_BASE_OFFSET] = "Base Offset",
            [BuiltInParameter.WALL_HEIGHT_TYPE] = "Top Constraint",
            [BuiltInParameter.WALL_USER_HEIGHT_PARAM] = "Unconnected Height",
            [BuiltInParameter.WALL_HEIGHT_PARAM] = "Height",
            [BuiltInParameter.WALL_TOP_OFFSET] = "Top Offset",
            [BuiltInParameter.WALL_KEY_REF_PARAM] = "Location Line",
            [BuiltInParameter.WALL_ATTR_WIDTH_PARAM] = "Width",
            [BuiltInParameter.LEVEL_ELEV] = "Elevation",
            [BuiltInParameter.VIEW_NAME] = "View Name",
            [BuiltInParameter.SHEET_NUMBER] = "Sheet Number",
            [BuiltInParameter.SHEET_NAME] = "Sheet Name",
            [BuiltInParameter.ROOM_NAME] = "Name",
            [BuiltInParameter.ROOM_NUMBER] = "Number",
            [BuiltInParameter.SYMBOL_NAME_PARAM] = "Type Name",
            [BuiltInParameter.FAMILY_NAME_PARAM] = "Family Name",
            [BuiltInParameter.HOST_AREA_COMPUTED] = "Area",
            [BuiltInParameter.FAMILY_LEVEL_PARAM] = "Level",
            [BuiltInParameter.INSTANCE_SILL_HEIGHT_PARAM] = "Sill Height",
        };

        private readonly List<Parameter> parameters = new List<Parameter>();
        private string name = "";
        private ElementId typeId = ElementId.InvalidElementId;
        private Location location;

        public Element() { }

        public Document Document { get; internal set; }
        public ElementId Id { get; internal set; } = ElementId.InvalidElementId;
        public string UniqueId { get; internal set; }
        public virtual string Name
        {
            get => name;
            set { Document?.EnsureModifiable(); var old = name; name = value; Document?.RecordUndo(() => name = old); }
        }
        public Category Category { get; set; }
        public ElementId LevelId { get; set; } = ElementId.InvalidElementId;
        public ElementId OwnerViewId { get; set; } = ElementId.InvalidElementId;
        public bool ViewSpecific => OwnerViewId != ElementId.InvalidElementId;
        public bool IsValidObject => Document != null && Document.Contains(Id);
        public Location Location
        {
            get => location;
            set { location = value; if (value != null) value.Owner = this; }
        }
        public ParameterSet Parameters => new ParameterSet(parameters);
        public IList<Parameter> GetOrderedParameters() => parameters.ToList();
        public Parameter LookupParameter(string name) => parameters.FirstOrDefault(p => p.Definition.Name == name);
        public IList<Parameter> GetParameters(string name) => parameters.Where(p => p.Definition.Name == name).ToList();
        public Parameter get_Parameter(BuiltInParameter bip) =>
            parameters.FirstOrDefault(p => p.Definition is InternalDefinition d && d.BuiltInParameter == bip)
            ?? (BuiltInNames.TryGetValue(bip, out var n) ? LookupParameter(n) : null);
        public Parameter get_Parameter(Guid guid) => parameters.FirstOrDefault(p => p.IsShared && p.GUID == guid);
        public Parameter get_Parameter(Definition definition) => parameters.FirstOrDefault(p => p.Definition == definition || p.Definition.Name == definition?.Name);

        /// <summary>Stand-in only: gives the element a parameter (as a model file or a binding does).</summary>
        public Parameter AddParameter(string name, StorageType type, object value, bool isReadOnly = false, Guid? guid = null)
        {
            var bip = BuiltInNames.Where(kv => kv.Value == name).Select(kv => kv.Key).DefaultIfEmpty(BuiltInParameter.INVALID).First();
            var p = new Parameter(this, new InternalDefinition(name, bip), type, value, isReadOnly, guid);
            parameters.RemoveAll(x => x.Definition.Name == name);
            parameters.Add(p);
            return p;
        }

        /// <summary>Stand-in only: gives the element a parameter of an existing definition.</summary>
        public Parameter AddParameter(Definition definition, StorageType type, object value, Guid? guid = null)
        {
            var p = new Parameter(this, definition, type, value, false, guid);
            parameters.RemoveAll(x => x.Definition.Name == definition.Name);
            parameters.Add(p);
            return p;
        }

        public ElementId GetTypeId() => typeId;
        public void SetTypeIdDirect(ElementId id) => typeId = id ?? ElementId.InvalidElementId;
        public virtual ElementId ChangeTypeId(ElementId id)
        {
            Document?.EnsureModifiable();
            var old = typeId; typeId = id; Document?.RecordUndo(() => typeId = old);
            return id;
        }
        public virtual BoundingBoxXYZ get_BoundingBox(View view)
        {
            if (Location is LocationPoint lp) return new BoundingBoxXYZ { Min = lp.Point, Max = lp.Point };
            if (Location is LocationCurve lc)
            {
                var a = lc.Curve.GetEndPoint(0); var b = lc.Curve.GetEndPoint(1);
                return new BoundingBoxXYZ
                {
                    Min = new XYZ(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z)),
                    Max = new XYZ(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z))
                };
            }
            return null;
        }
        public GeometryElement get_Geometry(Options options) => new GeometryElement();
        public bool IsHidden(View view) => view != null && view.HiddenElementIds.Contains(Id);
        public ICollection<ElementId> GetDependentElements(ElementFilter filter) =>
            Document.AllElements.Where(e => e.HostId == Id && (filter == null || filter.PassesFilter(e))).Select(e => e.Id).ToList();
        public ElementId HostId { get; set; } = ElementId.InvalidElementId;
        public void Dispose() { }
        public override string ToString() => GetType().FullName;
    }

    public abstract partial class Location : APIObject
    {
        internal Element Owner { get; set; }
        public abstract bool Move(XYZ translation);
        public abstract bool Rotate(Line axis, double angle);
        protected void Record(Action undo) { Owner?.Document?.EnsureModifiable(); Owner?.Document?.RecordUndo(undo); }
    }

    public partial class LocationPoint : Location
    {
        private XYZ point;
        public LocationPoint(XYZ point, double rotation = 0) { this.point = point; Rotation = rotation; }
        public XYZ Point
        {
            get => point;
            set { var old = point; Record(() => point = old); point = value; }
        }
        public double Rotation { get; private set; }
        public override bool Move(XYZ v) { Point = point + v; return true; }
        public override bool Rotate(Line axis, double angle)
        {
            var oldRot = Rotation; var oldPoint = point;
            Record(() => { point = oldPoint; Rotation = oldRot; });
            point = Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin).OfPoint(point);
            Rotation += angle;
            return true;
        }
    }

    public partial class LocationCurve : Location
    {
        private Curve curve;
        public LocationCurve(Curve curve) { this.curve = curve; }
        public Curve Curve
        {
            get => curve;
            set { var old = curve; Record(() => curve = old); curve = value; }
        }
        public override bool Move(XYZ v) { Curve = curve.CreateTransformed(Transform.CreateTranslation(v)); return true; }
        public override bool Rotate(Line axis, double angle)
        {
            Curve = curve.CreateTransformed(Transform.CreateRotationAtPoint(axis.Direction, angle, axis.Origin));
            return true;
        }
    }

    public partial class ElementSet : IEnumerable
    {
        private readonly List<Element> items = new List<Element>();
        public bool Insert(Element e) { if (items.Contains(e)) return false; items.Add(e); return true; }
        public bool Contains(Element e) => items.Contains(e);
        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public partial class ElementType : Element
    {
        public string FamilyName { get; set; } = "";
        public virtual ElementType Duplicate(string name)
        {
            Document.EnsureModifiable();
            var copy = (ElementType)Activator.CreateInstance(GetType());
            copy.Category = Category; copy.FamilyName = FamilyName;
            foreach (Parameter p in Parameters) copy.AddParameter(p.Definition, p.StorageType, p.RawValue);
            Document.AddElement(copy);
            copy.Name = name;
            return copy;
        }
    }

    public partial class Material : Element
    {
        public Color Color { get; set; } = new Color(128, 128, 128);
        public static ElementId Create(Document doc, string name)
        {
            doc.EnsureModifiable();
            var m = new Material { Category = Category.GetCategory(doc, BuiltInCategory.OST_Materials) };
            doc.AddElement(m); m.Name = name;
            return m.Id;
        }
    }
}
