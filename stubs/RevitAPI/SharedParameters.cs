// Stand-in for the host's API: shared parameters. The application reads and writes a real
// shared-parameter text file (tab-separated *META/*GROUP/*PARAM sections); binding a shared
// definition puts a SharedParameterElement into the document.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    public enum ParameterType
    {
        Invalid, Text, Integer, Number, Length, Area, Volume, Angle, URL, Material, YesNo, Force, LinearForce, AreaForce, Moment,
        NumberOfPoles, FixtureUnit, FamilyType, LoadClassification, Image, MultilineText, MassDensity, Currency, ElectricalApparentPower,
        ElectricalCurrent, ElectricalEfficacy, ElectricalLuminance, ElectricalLuminousFlux, ElectricalPotential, ElectricalPower,
        ElectricalPowerDensity, ElectricalTemperature, Mass, MassPerUnitArea, MassPerUnitLength, MomentOfInertia, PipingFlow,
        PipingFriction, PipingMass, PipingPressure, PipingTemperature, PipingVelocity, PipingViscosity, Slope, Speed, Stress, TimeInterval
    }

    public enum BuiltInParameterGroup { INVALID = -1, PG_DATA = -5000001, PG_GENERAL = -5000002, PG_TEXT = -5000003 }

    public abstract partial class Definition
    {
        public BuiltInParameterGroup ParameterGroup { get; internal set; } = BuiltInParameterGroup.INVALID;
    }

    public partial class ExternalDefinitionCreationOptions
    {
        public ExternalDefinitionCreationOptions(string name, ParameterType type) { Name = name; Type = type; }
        public string Name { get; set; }
        public ParameterType Type { get; set; }
        public Guid GUID { get; set; } = Guid.Empty;
        public bool UserModifiable { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Description { get; set; } = "";
    }

    public partial class ExternalDefinition : Definition
    {
        internal ExternalDefinition(string name, Guid guid, ParameterType type, DefinitionGroup owner, bool visible, string description, bool userModifiable)
        {
            Name = name; GUID = guid; ParameterType = type; OwnerGroup = owner; Visible = visible; Description = description; UserModifiable = userModifiable;
        }
        public Guid GUID { get; }
        public DefinitionGroup OwnerGroup { get; }
        public bool Visible { get; }
        public string Description { get; }
        public bool UserModifiable { get; }
    }

    public partial class Definitions : IEnumerable
    {
        private readonly DefinitionGroup group;
        internal readonly List<ExternalDefinition> Items = new List<ExternalDefinition>();
        internal Definitions(DefinitionGroup group) { this.group = group; }
        public int Size => Items.Count;
        public bool IsEmpty => Items.Count == 0;
        public Definition get_Item(string name) => Items.FirstOrDefault(d => d.Name == name);
        public Definition Create(ExternalDefinitionCreationOptions o)
        {
            if (get_Item(o.Name) != null || group.File.Groups.Cast<DefinitionGroup>().Any(g => g.Definitions.Items.Any(d => d.GUID == o.GUID && o.GUID != Guid.Empty)))
                throw new Autodesk.Revit.Exceptions.ArgumentException("A definition with this name or GUID already exists.");
            var d = new ExternalDefinition(o.Name, o.GUID == Guid.Empty ? Guid.NewGuid() : o.GUID, o.Type, group, o.Visible, o.Description ?? "", o.UserModifiable);
            Items.Add(d);
            group.File.Save();
            return d;
        }
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public partial class DefinitionGroup
    {
        internal DefinitionGroup(DefinitionFile file, int id, string name) { File = file; Id = id; Name = name; Definitions = new Definitions(this); }
        internal DefinitionFile File { get; }
        internal int Id { get; }
        public string Name { get; }
        public Definitions Definitions { get; }
    }

    public partial class DefinitionGroups : IEnumerable
    {
        private readonly DefinitionFile file;
        internal readonly List<DefinitionGroup> Items = new List<DefinitionGroup>();
        internal DefinitionGroups(DefinitionFile file) { this.file = file; }
        public int Size => Items.Count;
        public bool IsEmpty => Items.Count == 0;
        public DefinitionGroup get_Item(string name) => Items.FirstOrDefault(g => g.Name == name);
        public DefinitionGroup Create(string name)
        {
            if (get_Item(name) != null) throw new Autodesk.Revit.Exceptions.ArgumentException("A group with this name already exists.");
            var g = new DefinitionGroup(file, Items.Count == 0 ? 1 : Items.Max(x => x.Id) + 1, name);
            Items.Add(g);
            file.Save();
            return g;
        }
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>A shared-parameter text file, read when opened and written back on each change.</summary>
    public partial class DefinitionFile
    {
        internal DefinitionFile(string filename)
        {
            Filename = filename; Groups = new DefinitionGroups(this);
            var groups = new Dictionary<string, DefinitionGroup>();
            foreach (var f in File.ReadAllLines(filename).Select(l => l.Split('\t')))
            {
                if (f[0] == "GROUP" && f.Length > 2) { var g = new DefinitionGroup(this, int.Parse(f[1]), f[2]); Groups.Items.Add(g); groups[f[1]] = g; }
                else if (f[0] == "PARAM" && f.Length > 6 && groups.TryGetValue(f[5], out var owner))
                    owner.Definitions.Items.Add(new ExternalDefinition(f[2], Guid.Parse(f[1]), DataTypes.TryGetValue(f[3], out var t) ? t : ParameterType.Text,
                        owner, f[6] == "1", f.Length > 7 ? f[7] : "", f.Length <= 8 || f[8] != "0"));
            }
        }
        public string Filename { get; }
        public DefinitionGroups Groups { get; }

        private static readonly Dictionary<string, ParameterType> DataTypes = Enum.GetValues(typeof(ParameterType)).Cast<ParameterType>()
            .GroupBy(t => t.ToString().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.First());

        internal void Save()
        {
            var lines = new List<string> { "# This is a Revit shared parameter file.", "# Do not edit manually.",
                "*META\tVERSION\tMINVERSION", "META\t2\t1", "*GROUP\tID\tNAME" };
            lines.AddRange(Groups.Items.Select(g => "GROUP\t" + g.Id + "\t" + g.Name));
            lines.Add("*PARAM\tGUID\tNAME\tDATATYPE\tDATACATEGORY\tGROUP\tVISIBLE\tDESCRIPTION\tUSERMODIFIABLE");
            lines.AddRange(Groups.Items.SelectMany(g => g.Definitions.Items.Select(d => string.Join("\t", "PARAM", d.GUID.ToString("D"), d.Name,
                d.ParameterType.ToString().ToUpperInvariant(), "", g.Id.ToString(), d.Visible ? "1" : "0", d.Description, d.UserModifiable ? "1" : "0"))));
            File.WriteAllLines(Filename, lines);
        }
    }

    /// <summary>The element a shared parameter leaves in a document once it is bound there.</summary>
    public partial class SharedParameterElement : Element
    {
        private ExternalDefinition definition;
        private Guid guid;
        /// <summary>The definition's GUID (a model file may give it for an element without one).</summary>
        public Guid GuidValue { get => definition?.GUID ?? guid; set => guid = value; }
        public Definition GetDefinition() => (Definition)definition ?? new InternalDefinition(Name);
        public static SharedParameterElement Lookup(Document doc, Guid guid) =>
            new FilteredElementCollector(doc).OfType<SharedParameterElement>().FirstOrDefault(s => s.GuidValue == guid);
        public static SharedParameterElement Create(Document doc, ExternalDefinition definition)
        {
            doc.EnsureModifiable();
            var s = new SharedParameterElement { definition = definition };
            doc.AddElement(s);
            s.Name = definition.Name;
            return s;
        }
    }

    public partial class BindingMap
    {
        public bool Insert(Definition d, Binding b, BuiltInParameterGroup group) => Shared(d, group, Insert(d, b));
        public bool ReInsert(Definition d, Binding b, BuiltInParameterGroup group) => Shared(d, group, ReInsert(d, b));

        private bool Shared(Definition d, BuiltInParameterGroup group, bool bound)
        {
            if (!bound) return false;
            d.ParameterGroup = group;
            if (d is ExternalDefinition e && SharedParameterElement.Lookup(doc, e.GUID) == null) SharedParameterElement.Create(doc, e);
            return true;
        }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public partial class Application
    {
        /// <summary>The file SharedParametersFilename names, or null when it is unset or missing.</summary>
        public DefinitionFile OpenSharedParameterFile() =>
            string.IsNullOrEmpty(SharedParametersFilename) || !File.Exists(SharedParametersFilename) ? null : new DefinitionFile(SharedParametersFilename);
    }
}

namespace Autodesk.Revit.UI
{
    public partial class UIDocument
    {
        public UIApplication Application => new UIApplication(Document.Application) { ActiveUIDocument = this };
    }
}
