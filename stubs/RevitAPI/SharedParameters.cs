// Stand-in for the host's API: the shared-parameter file (read and written as the host's tab-separated text file),
// external definitions, shared parameter elements and parameter groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        /// <summary>Opens the file named by SharedParametersFilename; null when none is set or it does not exist.</summary>
        public Autodesk.Revit.DB.DefinitionFile OpenSharedParameterFile() =>
            string.IsNullOrEmpty(SharedParametersFilename) || !File.Exists(SharedParametersFilename) ? null : new Autodesk.Revit.DB.DefinitionFile(SharedParametersFilename);
    }
}

namespace Autodesk.Revit.DB
{
    public static partial class SpecTypeId
    {
        public static ForgeTypeId Length => new ForgeTypeId("autodesk.spec.aec:length-2.0.0");
        public static ForgeTypeId Area => new ForgeTypeId("autodesk.spec.aec:area-2.0.0");
        public static ForgeTypeId Volume => new ForgeTypeId("autodesk.spec.aec:volume-2.0.0");
        public static ForgeTypeId Angle => new ForgeTypeId("autodesk.spec.aec:angle-2.0.0");
        public static ForgeTypeId Number => new ForgeTypeId("autodesk.spec:spec.double-2.0.0");
        public static ForgeTypeId Custom => new ForgeTypeId("autodesk.spec:custom-1.0.0");
        public static partial class String { public static ForgeTypeId Text => new ForgeTypeId("autodesk.spec:spec.string-2.0.0"); }
        public static partial class Int { public static ForgeTypeId Integer => new ForgeTypeId("autodesk.spec:spec.int64-2.0.0"); }
        public static partial class Boolean { public static ForgeTypeId YesNo => new ForgeTypeId("autodesk.spec:spec.bool-1.0.0"); }
    }

    public abstract partial class Definition
    {
        public BuiltInParameterGroup ParameterGroup { get; internal set; } = BuiltInParameterGroup.INVALID;
        public virtual ParameterType ParameterType => ParameterType.Text;
        public ForgeTypeId GetSpecTypeId() => GetDataType();
    }

    public partial class InternalDefinition
    {
        private ForgeTypeId groupTypeId;
        private bool varies;
        public override ForgeTypeId GetGroupTypeId() => groupTypeId ?? base.GetGroupTypeId();
        public void SetGroupTypeId(ForgeTypeId id) => groupTypeId = id;
        public void SetAllowVaryBetweenGroups(Document doc, bool allow) { doc.EnsureModifiable(); varies = allow; }
    }

    public partial class ExternalDefinitionOptions
    {
        public ExternalDefinitionOptions(string name, ParameterType type) { Name = name; Type = type; }
        public string Name { get; set; }
        public ParameterType Type { get; set; }
        public Guid? GUID { get; set; }
        public bool Visible { get; set; } = true;
        public bool UserModifiable { get; set; } = true;
        public string Description { get; set; } = "";
        public bool HideWhenNoValue { get; set; }
    }

    public partial class ExternalDefinitionCreationOptions : ExternalDefinitionOptions
    {
        public ExternalDefinitionCreationOptions(string name, ParameterType type) : base(name, type) { }
    }

    public partial class ExternalDefinition : Definition
    {
        internal ExternalDefinition(DefinitionGroup group, string name, ParameterType type, Guid guid, bool visible, string description, bool userModifiable, bool hideWhenNoValue)
        {
            OwnerGroup = group; Name = name; type_ = type; GUID = guid; Visible = visible; Description = description; UserModifiable = userModifiable; HideWhenNoValue = hideWhenNoValue;
        }
        private readonly ParameterType type_;
        public override ParameterType ParameterType => type_;
        public DefinitionGroup OwnerGroup { get; }
        public Guid GUID { get; }
        public bool Visible { get; }
        public string Description { get; }
        public bool UserModifiable { get; }
        public bool HideWhenNoValue { get; }
        public override ForgeTypeId GetDataType()
        {
            switch (type_)
            {
                case ParameterType.Text: case ParameterType.MultilineText: case ParameterType.URL: return SpecTypeId.String.Text;
                case ParameterType.Integer: return SpecTypeId.Int.Integer;
                case ParameterType.YesNo: return SpecTypeId.Boolean.YesNo;
                case ParameterType.Number: return SpecTypeId.Number;
                case ParameterType.Length: return SpecTypeId.Length;
                case ParameterType.Area: return SpecTypeId.Area;
                case ParameterType.Volume: return SpecTypeId.Volume;
                case ParameterType.Angle: return SpecTypeId.Angle;
                default: return SpecTypeId.Custom;
            }
        }
    }

    /// <summary>The shared-parameter file; every change is written back to the file at once.</summary>
    public partial class DefinitionFile
    {
        internal readonly List<DefinitionGroup> groups = new List<DefinitionGroup>();
        internal DefinitionFile(string path)
        {
            Filename = path;
            Groups = new DefinitionGroups(this);
            var groupById = new Dictionary<string, DefinitionGroup>();
            foreach (var line in File.ReadAllLines(path))
            {
                var c = line.Split('\t');
                if (c[0] == "GROUP" && c.Length > 2) { var g = new DefinitionGroup(this, c[2]); groups.Add(g); groupById[c[1]] = g; }
                else if (c[0] == "PARAM" && c.Length > 9 && groupById.TryGetValue(c[5], out var g))
                    g.Definitions.items.Add(new ExternalDefinition(g, c[2], ParseType(c[3]), new Guid(c[1]), c[6] == "1", c[7], c[8] == "1", c[9] == "1"));
            }
        }
        public string Filename { get; }
        public DefinitionGroups Groups { get; }

        private static ParameterType ParseType(string s) =>
            s == "YESNO" ? ParameterType.YesNo : s == "MULTILINETEXT" ? ParameterType.MultilineText :
            Enum.GetNames(typeof(ParameterType)).FirstOrDefault(n => n.ToUpperInvariant() == s) is string n2 ? (ParameterType)Enum.Parse(typeof(ParameterType), n2) : ParameterType.Text;

        internal void Save()
        {
            var sb = new StringBuilder();
            sb.Append("# This is a Revit shared parameter file.\r\n# Do not edit manually.\r\n*META\tVERSION\tMINVERSION\r\nMETA\t2\t1\r\n*GROUP\tID\tNAME\r\n");
            for (int i = 0; i < groups.Count; i++) sb.Append("GROUP\t" + (i + 1) + "\t" + groups[i].Name + "\r\n");
            sb.Append("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE\tHIDEWHENNOVALUE\r\n");
            for (int i = 0; i < groups.Count; i++)
                foreach (ExternalDefinition d in groups[i].Definitions.items)
                    sb.Append("PARAM\t" + d.GUID + "\t" + d.Name + "\t" + d.ParameterType.ToString().ToUpperInvariant() + "\t\t" + (i + 1) + "\t" + (d.Visible ? 1 : 0)
                        + "\t" + d.Description + "\t" + (d.UserModifiable ? 1 : 0) + "\t" + (d.HideWhenNoValue ? 1 : 0) + "\r\n");
            File.WriteAllText(Filename, sb.ToString(), Encoding.Unicode);
        }
    }

    public partial class DefinitionGroups : IEnumerable<DefinitionGroup>
    {
        private readonly DefinitionFile file;
        internal DefinitionGroups(DefinitionFile file) { this.file = file; }
        public DefinitionGroup get_Item(string name) => file.groups.FirstOrDefault(g => g.Name == name);
        public DefinitionGroup Create(string name)
        {
            if (get_Item(name) != null) throw new Autodesk.Revit.Exceptions.ArgumentException("A group with this name already exists.");
            var g = new DefinitionGroup(file, name);
            file.groups.Add(g);
            file.Save();
            return g;
        }
        public IEnumerator<DefinitionGroup> GetEnumerator() => file.groups.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, string name) { Name = name; Definitions = new Definitions(file, this); }
        public string Name { get; }
        public Definitions Definitions { get; }
    }

    public partial class Definitions : IEnumerable<Definition>
    {
        internal readonly List<Definition> items = new List<Definition>();
        private readonly DefinitionFile file;
        private readonly DefinitionGroup group;
        internal Definitions(DefinitionFile file, DefinitionGroup group) { this.file = file; this.group = group; }
        public Definition get_Item(string name) => items.FirstOrDefault(d => d.Name == name);
        public bool Contains(Definition d) => items.Contains(d);
        public Definition Create(ExternalDefinitionOptions o)
        {
            if (file.groups.Any(g => g.Definitions.get_Item(o.Name) != null)) throw new Autodesk.Revit.Exceptions.ArgumentException("A definition with this name already exists in the file.");
            var d = new ExternalDefinition(group, o.Name, o.Type, o.GUID ?? Guid.NewGuid(), o.Visible, o.Description, o.UserModifiable, o.HideWhenNoValue);
            items.Add(d);
            file.Save();
            return d;
        }
        public IEnumerator<Definition> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class ParameterElement : Element
    {
        internal InternalDefinition definition;
        public InternalDefinition GetDefinition() => definition ?? new InternalDefinition(Name);
    }

    public partial class SharedParameterElement : ParameterElement
    {
        public Guid GuidValue { get; internal set; }

        /// <summary>The shared parameter element of a bound definition: found in the document, or added the first time it is asked for.</summary>
        public static SharedParameterElement Lookup(Document doc, Guid guid)
        {
            var found = doc.AllElements.OfType<SharedParameterElement>().FirstOrDefault(e => e.GuidValue == guid);
            if (found != null) return found;
            var it = doc.ParameterBindings.ForwardIterator();
            while (it.MoveNext())
                if (it.Key is ExternalDefinition d && d.GUID == guid) return Create(doc, d);
            return null;
        }

        public static SharedParameterElement Create(Document doc, ExternalDefinition d)
        {
            var e = new SharedParameterElement { GuidValue = d.GUID, definition = new InternalDefinition(d.Name) };
            e.Name = d.Name;
            doc.AddElement(e);
            return e;
        }
    }

    public partial class BindingMap
    {
        public bool Insert(Definition d, Binding b, BuiltInParameterGroup group) => Grouped(d, group, Insert(d, b, ParameterUtils.GetParameterGroupTypeId(group)));
        public bool ReInsert(Definition d, Binding b, BuiltInParameterGroup group) => Grouped(d, group, ReInsert(d, b, ParameterUtils.GetParameterGroupTypeId(group)));

        private static bool Grouped(Definition d, BuiltInParameterGroup group, bool bound)
        {
            if (bound) d.ParameterGroup = group;
            return bound;
        }
    }

    public partial class FamilyManager
    {
        private readonly List<FamilyParameter> familyParameters = new List<FamilyParameter>();
        public FamilyParameter get_Parameter(Definition d) => familyParameters.FirstOrDefault(p => p.Definition?.Name == d?.Name);
        public FamilyParameter get_Parameter(string name) => familyParameters.FirstOrDefault(p => p.Definition?.Name == name);
        public FamilyParameter AddParameter(ExternalDefinition d, BuiltInParameterGroup group, bool isInstance)
        {
            if (get_Parameter(d) != null) throw new Autodesk.Revit.Exceptions.ArgumentException("The family already has this parameter.");
            var p = new FamilyParameter { Definition = d, IsInstance = isInstance };
            familyParameters.Add(p);
            return p;
        }
        public void Set(FamilyParameter p, string value) => CurrentType?.values.Add(p, value);
    }

    public partial class FamilyParameter { public bool IsInstance { get; internal set; } }

    public partial class FamilyType
    {
        internal readonly Dictionary<FamilyParameter, object> values = new Dictionary<FamilyParameter, object>();
        public string AsString(FamilyParameter p) => values.TryGetValue(p, out var v) ? v as string : null;
    }

    public static partial class LabelUtils
    {
        public static string GetLabelFor(BuiltInParameter bip) => bip.ToString();
        public static string GetLabelFor(BuiltInParameterGroup g) => g.ToString();
    }
}

namespace Autodesk.Revit.DB
{
    public static partial class ParameterUtils
    {
        public static ForgeTypeId GetParameterGroupTypeId(BuiltInParameterGroup group) => new ForgeTypeId(group.ToString());
    }
}

namespace Autodesk.Revit.UI
{
    public partial class UIDocument
    {
        public UIApplication Application => new UIApplication(Document.Application) { ActiveUIDocument = this };
    }
}
