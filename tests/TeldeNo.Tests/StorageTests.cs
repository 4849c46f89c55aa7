using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using RevitHost;
using Xunit;
using TeldeNo;
using Filters = TeldeNo.StorageManager.Filters;
using Parameters = TeldeNo.StorageManager.Parameters;

namespace TeldeNo.Tests
{
    /// <summary>The filter and parameter database kept in extensible storage.</summary>
    public class StorageTests
    {
        internal static Host Open()
        {
            var host = Hosts.TeldeNo("Models/storage-model.json");
            C.AC = host.UIApplication.ActiveUIDocument;
            return host;
        }

        /// <summary>Runs the action while answering the message box it shows with the given button.</summary>
        internal static void Answering(DialogResult answer, Action action)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal) { timer.Stop(); f.DialogResult = answer; }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        private static List<StorageManager.Filter> TwoFilters() => new List<StorageManager.Filter>
        {
            new StorageManager.Filter("guid-1", "Storage") { DocumentTitle = "Storage" },
            new StorageManager.Filter("guid-2", "Linked") { DocumentTitle = "Linked" },
        };

        [Fact]
        public void FiltersSavedAfterYesAreReadBackAndNoLeavesTheDatabase()
        {
            var host = Open();
            using (var t = new Transaction(host.Document, "save filters"))
            {
                t.Start();
                Answering(DialogResult.Yes, () => Filters.Set(TwoFilters()));
                t.Commit();
            }
            var read = Filters.Get();
            Assert.Equal(new[] { "guid-1", "guid-2" }, read.Select(f => f.FilterExternal));
            Assert.Equal(new[] { "Storage", "Linked" }, read.Select(f => f.DocIdTitle));
            Assert.Single(new FilteredElementCollector(host.Document).OfClass(typeof(DataStorage)));

            using (var t = new Transaction(host.Document, "save nothing"))
            {
                t.Start();
                Answering(DialogResult.No, () => Filters.Set(new List<StorageManager.Filter>()));
                t.Commit();
            }
            Assert.Equal(2, Filters.Get().Count);
            // building the database schema again keeps what is stored under it
            Filters.GetDataBase();
            Assert.Equal(2, Filters.Get().Count);

            // storages that hold no link entry, this one or another, are passed over
            using (var t = new Transaction(host.Document, "other storage"))
            {
                t.Start();
                DataStorage.Create(host.Document);
                t.Commit();
            }
            McRevitEnvironment.DocsModel = new[] { host.Document };
            Assert.Null(Filters.GetLinkFilter("guid-1"));
        }

        [Fact]
        public void FilterByExternalKeepsTheScheduleWithTheMostFilters()
        {
            var host = Open();
            var doc = host.Document;
            McRevitEnvironment.DocsModel = new[] { doc };
            var filter = new StorageManager.Filter("", "Storage");
            var schedules = new List<ScheduleInstance>();
            using (var t = new Transaction(doc, "schedules"))
            {
                t.Start();
                foreach (var count in new[] { 1, 0, 2, 3 })
                {
                    var s = (ScheduleInstance)doc.AddElement(new ScheduleInstance());
                    s.Name = "True " + schedules.Count;
                    var field = s.Definition.AddField(ScheduleFieldType.Instance, new ElementId(BuiltInParameter.ALL_MODEL_MARK));
                    for (int i = 0; i < count; i++)
                        s.Definition.AddFilter(new ScheduleFilter(field.FieldId, ScheduleFilterType.Equal, "W" + i));
                    schedules.Add(s);
                }
                Answering(DialogResult.No, () => Filters.GetValuesByExternal(filter));
                t.Commit();
            }
            Assert.Equal(schedules[3].UniqueId, filter.FilterExternal);
            Assert.All(schedules.Take(3), s => Assert.Null(doc.GetElement(s.Id)));
            // the storage model has no rooms
            Assert.Null(Filters.GetBuiltUnCategoryByExternal(filter));
        }

        [Fact]
        public void FilterTemplateAndItsParametersAreStoredAndParsed()
        {
            var host = Open();
            using (var t = new Transaction(host.Document, "template"))
            {
                t.Start();
                Filters.SetTemplate(new StorageManager.FilterTemplate("Finishes", ""),
                    new List<McParameter> { new McParameter("Area", "m2"), new McParameter("Volume", "m3") });
                t.Commit();
            }
            var template = Filters.GetTemplates().Single();
            Assert.Equal("Finishes", template.Name);
            Assert.Equal(new[] { "Area;m2", "Volume;m3" }, template.Parameters.Select(p => p.Name + ";" + p.Unit));
        }

        [Fact]
        public void CommentHistoryTakesTheNewestCommentAndAccessListsIgnoreCase()
        {
            var host = Open();
            var wall = host.Document.GetElement(new ElementId(30));
            var history = new List<StorageManager.ChartItem> { new StorageManager.ChartItem("ann", "old"), new StorageManager.ChartItem("bob", "new") };
            typeof(StorageManager.ChartItem).GetField("createdAt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(history[0], "2020/01/02 10:00");
            var item = new StorageManager.ExtensionItem(wall, "McCount", host.Document, history);
            Assert.Equal("new", item.ValueString);
            Assert.Equal(Parameters.Type.CheckBox, item.Parameter.ParameterType);
            Assert.Equal("Storage", item.FileShort);
            Assert.Equal(wall.UniqueId, item.Element);

            var access = new StorageManager.AccessItem("Storage.rvt");
            Assert.True(access.IsAllUsers);
            access.AddUser("Ann");
            access.AddUser("ANN");
            Assert.Equal(new[] { "Ann" }, access.Authors);
            Assert.False(access.IsAllUsers);
        }

        [Fact]
        public void ParameterSchemaCreatedIsListedOnceAndReadBack()
        {
            var host = Open();
            var created = Parameters.Create("Finish", Parameters.Type.ComboBox, "Floor finish");
            Assert.Equal("Finish", created.Name);
            Assert.Equal("Floor finish", created.ToolTip);
            Assert.Equal(Parameters.Type.ComboBox, created.ParameterType);
            Assert.Equal("undifined", created.AsString());
            Assert.Equal("Common", created.Group);

            var again = Parameters.Create("Finish", Parameters.Type.ComboBox, "other");
            Parameters.Create("Checked", Parameters.Type.CheckBox, "");
            Assert.Equal(created.GUID, again.GUID);
            Assert.Equal(new[] { "Finish", "Checked" }, Parameters.Get().Select(p => p.Name));
            Assert.Equal("", Parameters.Get().Last().AsString());
        }
    }
}
