// The short example that plays the host: it does the host's part and no more. It loads the
// add-in that a manifest names, starts it on the stand-in application, loads a JSON model into
// the active document, and clicks ribbon buttons the way the host does. The tests use it too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Newtonsoft.Json.Linq;
using RevitApplication = Autodesk.Revit.ApplicationServices.Application;

namespace RevitHost
{
    public class Host
    {
        public Host()
        {
            Application = new RevitApplication();
            ControlledApplication = new UIControlledApplication(Application);
            UIApplication = new UIApplication(Application);
            Document = new Document(Application);
            UIApplication.ActiveUIDocument = new UIDocument(Document);
        }

        public RevitApplication Application { get; }
        public UIControlledApplication ControlledApplication { get; }
        public UIApplication UIApplication { get; }
        public Document Document { get; }
        public List<IExternalApplication> Started { get; } = new List<IExternalApplication>();

        /// <summary>Loads each application the manifest names and calls its OnStartup.</summary>
        public void Start(string manifest)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(manifest));
            foreach (var addIn in XDocument.Load(manifest).Root.Elements("AddIn").Where(a => (string)a.Attribute("Type") == "Application"))
            {
                var assembly = Assembly.LoadFrom(Path.Combine(dir, (string)addIn.Element("Assembly")));
                var app = (IExternalApplication)Activator.CreateInstance(assembly.GetType((string)addIn.Element("FullClassName"), true));
                ControlledApplication.ActiveAddInId = new AddInId(new Guid((string)addIn.Element("AddInId")));
                var result = app.OnStartup(ControlledApplication);
                if (result != Result.Succeeded) throw new InvalidOperationException(addIn.Element("FullClassName").Value + " did not start: " + result);
                Started.Add(app);
            }
        }

        /// <summary>Every push button on the panels the add-ins created.</summary>
        public IEnumerable<PushButton> Buttons =>
            ControlledApplication.GetRibbonPanels().SelectMany(p => p.GetItems()).SelectMany(i => i is PulldownButton d ? d.GetItems().Cast<RibbonItem>() : new[] { i }).OfType<PushButton>();

        public string Ribbon()
        {
            var w = new StringWriter();
            foreach (Autodesk.Windows.RibbonTab tab in Autodesk.Windows.ComponentManager.Ribbon.Tabs)
            {
                w.WriteLine("Tab " + tab.Title + (tab.IsVisible ? "" : " (hidden)"));
                foreach (var panel in ControlledApplication.GetRibbonPanels(tab.Id))
                {
                    w.WriteLine("  Panel " + panel.Name);
                    foreach (var b in panel.GetItems().OfType<PushButton>())
                        w.WriteLine("    Button \"" + b.ItemText + "\" -> " + b.ClassName + (b.AvailabilityClassName == null ? "" : " [availability " + b.AvailabilityClassName + "]"));
                }
            }
            return w.ToString();
        }

        /// <summary>The host's selection and the picks it answers PickObject/PickPoint with.</summary>
        public void Pick(IEnumerable<long> ids)
        {
            var list = ids.Select(i => new ElementId(i)).ToList();
            HostState.Selected(Document).Clear();
            HostState.Selected(Document).AddRange(list);
            foreach (var id in list) HostState.Picks(Document).Enqueue(id);
        }

        public class ClickResult
        {
            public bool Available { get; set; } = true;
            public Result Result { get; set; }
            public string Message { get; set; } = "";
            public Exception Error { get; set; }
            public override string ToString() =>
                !Available ? "Not available" : "Result: " + Result + (string.IsNullOrEmpty(Message) ? "" : "\nMessage: " + Message) + (Error == null ? "" : "\nError: " + Error.GetType().Name + ": " + Error.Message
                    + (Error.InnerException == null ? "" : " (" + Error.GetBaseException().GetType().Name + ": " + Error.GetBaseException().Message + ")"));
        }

        /// <summary>
        /// Clicks the button with this text (or name): asks its availability class first (a class
        /// that throws counts as not available), raises the ribbon's UIElementActivated, then
        /// creates the command and calls Execute. An exception out of an activation handler or out
        /// of Execute fails the command, as the host reports it.
        /// </summary>
        public ClickResult Click(string text)
        {
            var button = Buttons.FirstOrDefault(b => b.ItemText == text || b.Name == text)
                ?? throw new ArgumentException("No button \"" + text + "\" on the ribbon.");
            var assembly = Assembly.LoadFrom(button.AssemblyName);
            if (!string.IsNullOrEmpty(button.AvailabilityClassName) && !IsAvailable(assembly, button.AvailabilityClassName))
                return new ClickResult { Available = false };
            var result = new ClickResult();
            try
            {
                button.Activate();
                var command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(button.ClassName, true), true);
                string message = "";
                result.Result = command.Execute(new ExternalCommandData(UIApplication), ref message, new ElementSet());
                result.Message = message;
            }
            catch (Exception e)
            {
                result.Result = Result.Failed;
                result.Error = e is TargetInvocationException || e is TypeInitializationException ? e.InnerException ?? e : e;
            }
            return result;
        }

        /// <summary>Asks the availability class with this full name, from a started add-in's assembly.</summary>
        public bool IsAvailable(string availabilityClassName) =>
            IsAvailable(Started.Select(a => a.GetType().Assembly).FirstOrDefault(a => a.GetType(availabilityClassName) != null)
                ?? throw new ArgumentException("No class " + availabilityClassName + " in the started add-ins."), availabilityClassName);

        public bool IsAvailable(Assembly assembly, string availabilityClassName)
        {
            try
            {
                var rule = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(availabilityClassName, true), true);
                var categories = new CategorySet();
                foreach (var id in HostState.Selected(Document))
                    if (Document.GetElement(id)?.Category is Category c) categories.Insert(c);
                return rule.IsCommandAvailable(UIApplication, categories);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Loads a model file (format in the README) into the active document.</summary>
        public void LoadModel(string path)
        {
            var json = JObject.Parse(File.ReadAllText(path));
            Document.Title = (string)json["title"] ?? Document.Title;
            Document.PathName = (string)json["path"] ?? "";
            var types = typeof(Element).Assembly.GetTypes().Where(t => typeof(Element).IsAssignableFrom(t)).ToList();
            foreach (JObject e in json["elements"] ?? new JArray())
            {
                var className = (string)e["class"] ?? "Element";
                var type = types.FirstOrDefault(t => t.Name == className) ?? throw new ArgumentException("Unknown element class " + className);
                var element = (Element)Activator.CreateInstance(type);
                if (e["category"] != null) element.Category = Category.GetCategory(Document, (BuiltInCategory)Enum.Parse(typeof(BuiltInCategory), (string)e["category"]));
                if (e["type"] != null) element.SetTypeIdDirect(new ElementId((long)e["type"]));
                if (e["level"] != null) element.LevelId = new ElementId((long)e["level"]);
                if (e["host"] != null) element.HostId = new ElementId((long)e["host"]);
                if (e["owner"] != null) element.OwnerViewId = new ElementId((long)e["owner"]);
                if (e["point"] is JArray p) element.Location = new LocationPoint(Xyz(p));
                if (e["curve"] is JArray c) element.Location = new LocationCurve(Line.CreateBound(Xyz((JArray)c[0]), Xyz((JArray)c[1])));
                foreach (var prop in ((JObject)e["properties"] ?? new JObject()).Properties())
                {
                    var pi = type.GetProperty(prop.Name);
                    if (!pi.CanWrite && prop.Value is JObject sub)
                    {
                        // A read-only part (a schedule's Definition): set its own properties.
                        var part = pi.GetValue(element);
                        foreach (var sp in sub.Properties())
                            part.GetType().GetProperty(sp.Name).SetValue(part, Convert(sp.Value, part.GetType().GetProperty(sp.Name).PropertyType));
                    }
                    else pi.SetValue(element, Convert(prop.Value, pi.PropertyType));
                }
                if (e["parameters"] is JObject ps)
                    foreach (var prop in ps.Properties())
                    {
                        var v = prop.Value;
                        if (v.Type == JTokenType.Object) element.AddParameter(prop.Name, StorageType.ElementId, new ElementId((long)v["id"]));
                        else if (v.Type == JTokenType.Integer) element.AddParameter(prop.Name, StorageType.Integer, (int)v);
                        else if (v.Type == JTokenType.Float) element.AddParameter(prop.Name, StorageType.Double, (double)v);
                        else element.AddParameter(prop.Name, StorageType.String, (string)v);
                    }
                if (e["name"] != null) element.Name = (string)e["name"];
                if (e["uniqueId"] != null) typeof(Element).GetProperty("UniqueId").SetValue(element, (string)e["uniqueId"]);
                Document.AddElement(element, (long?)e["id"] ?? 0);
            }
            if (json["activeView"] != null) Document.ActiveView = Document.GetElement(new ElementId((long)json["activeView"])) as View;
        }

        private static XYZ Xyz(JArray a) => new XYZ((double)a[0], (double)a[1], (double)a[2]);

        private static object Convert(JToken v, Type t)
        {
            if (t == typeof(ElementId)) return new ElementId((long)v);
            if (t == typeof(XYZ)) return Xyz((JArray)v);
            if (t.IsEnum) return Enum.Parse(t, (string)v);
            return v.ToObject(t);
        }

        public string Model()
        {
            var w = new StringWriter();
            foreach (var e in new FilteredElementCollector(Document).ToElements())
            {
                var parts = new List<string> { e.Id + " " + e.GetType().Name + " \"" + e.Name + "\"" };
                if (e.Category != null) parts.Add("[" + e.Category.Name + "]");
                if (e.GetTypeId() != ElementId.InvalidElementId) parts.Add("type=" + e.GetTypeId());
                if (e.LevelId != ElementId.InvalidElementId) parts.Add("level=" + e.LevelId);
                if (e.HostId != ElementId.InvalidElementId) parts.Add("host=" + e.HostId);
                if (e.Location is LocationPoint lp) parts.Add("at " + lp.Point);
                if (e.Location is LocationCurve lc) parts.Add("from " + lc.Curve.GetEndPoint(0) + " to " + lc.Curve.GetEndPoint(1));
                var ps = e.GetOrderedParameters().Select(p => p.Definition.Name + "=" + (p.RawValue is double d ? d.ToString("0.######", System.Globalization.CultureInfo.InvariantCulture) : p.RawValue?.ToString()));
                if (ps.Any()) parts.Add("{" + string.Join(", ", ps) + "}");
                w.WriteLine(string.Join(" ", parts));
            }
            return w.ToString();
        }
    }
}
