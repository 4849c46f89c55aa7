using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Autodesk.Revit.DB;
using RevitHost;
using Xunit;
using TeldeNo;

namespace TeldeNo.Tests
{
    /// <summary>Shared parameters by Mc_ParamUtil, and the schedule helpers of Mc_Schedule.</summary>
    public class ParamUtilScheduleTests
    {
        private static string SharedFile(Host host)
        {
            var path = Path.GetTempFileName();
            host.Application.SharedParametersFilename = path;
            return path;
        }

        private static List<Mc_ParamUtil> Bind(Host host)
        {
            var pars = new List<Mc_ParamUtil>
            {
                new Mc_ParamUtil("McText", BuiltInCategory.OST_Walls, ParameterType.Text, true, BuiltInParameterGroup.PG_TEXT, true, "text"),
                new Mc_ParamUtil("McCount", BuiltInCategory.OST_Walls, ParameterType.Integer, true, BuiltInParameterGroup.PG_DATA, true, "count"),
                new Mc_ParamUtil("McLength", BuiltInCategory.OST_Walls, ParameterType.Length, true, BuiltInParameterGroup.PG_GENERAL, false, "length"),
            };
            Mc_ParamUtil.Create(pars, true);
            return pars;
        }

        [Fact]
        public void ParamUtilWritesMissingDefinitionsToMcGroupAndBindsThem()
        {
            var host = StorageTests.Open();
            // With no shared parameter file set, nothing is created or bound.
            Bind(host);
            Assert.Equal(0, host.Document.ParameterBindings.Size);
            var file = SharedFile(host);
            var pars = Bind(host);

            var lines = File.ReadAllLines(file);
            Assert.Contains("GROUP\t1\tMcGroup", lines);
            foreach (var p in pars)
            {
                Assert.Contains(lines, l => l.StartsWith("PARAM\t" + p._Guid + "\t" + p.Name + "\t"));
                var def = host.Application.OpenSharedParameterFile().Groups.get_Item("McGroup").Definitions.get_Item(p.Name);
                var binding = (InstanceBinding)host.Document.ParameterBindings.get_Item(def);
                Assert.Equal(new[] { "Walls" }, binding.Categories.Cast<Category>().Select(c => c.Name));
                Assert.Equal(p.Group.ToString(), SharedParameterElement.Lookup(host.Document, p._Guid).GetDefinition().GetGroupTypeId().TypeId);
            }
            Assert.Equal(3, host.Document.ParameterBindings.Size);
            Assert.Equal(new[] { "McText", "McCount", "McLength" },
                StorageManager.ParameterX.GetSharedParameterFiltered(host.Document, typeof(Category), BuiltInCategory.OST_Walls).Select(p => p.mName));
            Assert.Empty(StorageManager.ParameterX.GetSharedParameterFiltered(host.Document, typeof(Category), BuiltInCategory.OST_Doors));
            Assert.Equal(3, StorageManager.ParameterX.InitAllCurrentSharedParameterFile().Count);
            Assert.Equal(new[] { "Text", "Integer", "Length" },
                pars.Select(p => host.Application.OpenSharedParameterFile().Groups.get_Item("McGroup").Definitions.get_Item(p.Name).GetParameterType().ToString()));

            // A second run finds the names in the file: no new definitions, the bindings are replaced.
            var again = Bind(host);
            Assert.Equal(pars.Select(p => p._Guid), again.Select(p => p._Guid));
            Assert.Equal(3, File.ReadAllLines(file).Count(l => l.StartsWith("PARAM\t")));
            Assert.Equal(3, host.Document.ParameterBindings.Size);
        }

        [Fact]
        public void ParamUtilBindsTheInspectionCategoryToProjectInformationOnlyAndATypeParameterByType()
        {
            var host = StorageTests.Open();
            SharedFile(host);
            Category.GetCategory(host.Document, BuiltInCategory.OST_GenericModel).Name = "INX_Inspecties";
            var par = new Mc_ParamUtil("McInspection", BuiltInCategory.OST_GenericModel, ParameterType.Text, true, BuiltInParameterGroup.PG_TEXT, true, "");
            Mc_ParamUtil.Create(new List<Mc_ParamUtil> { par }, true);
            var def = host.Application.OpenSharedParameterFile().Groups.get_Item("McGroup").Definitions.get_Item("McInspection");
            var binding = (InstanceBinding)host.Document.ParameterBindings.get_Item(def);
            Assert.Equal(new[] { "ProjectInformation" }, binding.Categories.Cast<Category>().Select(c => c.Name));

            var typePar = new Mc_ParamUtil("McFireType", BuiltInCategory.OST_Walls, ParameterType.Text, false, BuiltInParameterGroup.PG_TEXT, true, "");
            Mc_ParamUtil.Create(new List<Mc_ParamUtil> { typePar }, true);
            def = host.Application.OpenSharedParameterFile().Groups.get_Item("McGroup").Definitions.get_Item("McFireType");
            Assert.IsType<TypeBinding>(host.Document.ParameterBindings.get_Item(def));
        }

        [Fact]
        public void ParamUtilAddsFamilyParametersInAFamily()
        {
            var host = StorageTests.Open();
            SharedFile(host);
            host.Document.IsFamilyDocument = true;
            var pars = Bind(host);
            var fm = host.Document.FamilyManager;
            Assert.Equal(new[] { "McText", "McCount", "McLength" }, fm.GetParameters().Select(p => p.Definition.Name));
            Assert.All(fm.GetParameters(), p => Assert.True(p.IsInstance));
            Assert.All(pars, p => Assert.Equal(((ExternalDefinition)fm.get_Parameter(p.Name).Definition).GUID, p._Guid));
            Assert.Equal(0, host.Document.ParameterBindings.Size);
        }

        private static ViewSchedule WallSchedule(Host host, List<Mc_ParamUtil> pars, params BuiltInParameter[] first)
        {
            var vs = ViewSchedule.CreateSchedule(host.Document, new ElementId(BuiltInCategory.OST_Walls));
            foreach (var b in first)
                vs.Definition.AddField(ScheduleFieldType.Instance, new ElementId(b));
            foreach (var p in pars)
                vs.Definition.AddField(ScheduleFieldType.Instance, SharedParameterElement.Lookup(host.Document, p._Guid).Id);
            return vs;
        }

        [Fact]
        public void ScheduleFiltersAddedRenameTheScheduleAfterTheThirdAndPassOverABuiltInField()
        {
            var host = StorageTests.Open();
            SharedFile(host);
            var pars = Bind(host);
            using (var t = new Transaction(host.Document, "schedule"))
            {
                t.Start();
                var vs = WallSchedule(host, pars);
                Assert.False(vs.AddFilter("NoSuchParameter", ScheduleFilterType.Equal, "A", false));
                Assert.True(vs.AddFilter("McText", ScheduleFilterType.Equal, "A \"x\"", false));
                Assert.True(vs.AddFilter("McCount", ScheduleFilterType.Equal, 2, false));
                Assert.Equal("Walls Schedule", vs.Name);
                Assert.True(vs.AddFilter("McLength", ScheduleFilterType.Equal, 1.0, false));
                Assert.Equal("#A \"x\" #2 #1", vs.Name);
                Assert.Equal("2", vs.GetFilterByName("McCount").GetValueString());
                Assert.Null(vs.GetFilterByName("Other"));
                Assert.Equal(new[] { "A \"x\"", "2", "1" }, vs.ScheduleGetRowText(0));

                // a built-in parameter's field before the named one is passed over
                var marked = WallSchedule(host, pars, BuiltInParameter.ALL_MODEL_MARK);
                Assert.Null(marked.GetFilterByName("McText"));
                Assert.True(marked.AddFilter("McText", ScheduleFilterType.Equal, "A", false));
                Assert.True(marked.AddFilter("McCount", ScheduleFilterType.Equal, 2, false));
                Assert.True(marked.AddFilter("McLength", ScheduleFilterType.Equal, 1.0, false));
                t.Commit();
            }
        }

        [Fact]
        public void KeyRowsAreCreatedAndDeleted()
        {
            var host = StorageTests.Open();
            ViewSchedule vs;
            using (var t = new Transaction(host.Document, "key schedule"))
            {
                t.Start();
                vs = ViewSchedule.CreateKeySchedule(host.Document, new ElementId(BuiltInCategory.OST_KeynoteTags));
                t.Commit();
            }
            vs.DeleteRow("K1");
            Assert.Null(host.Document.GetElement(new ElementId(41)));

            var row = vs.CreateRow();
            var keyed = vs.CreateRow("K2");
            Assert.IsType<FamilyInstance>(row);
            Assert.Equal(40, row.GetTypeId().IntegerValue);
            Assert.NotNull(host.Document.GetElement(keyed.Id));

            // a cell is written in the key's row and the named field's column
            row.AddParameter("Mark", StorageType.String, "K3");
            keyed.AddParameter("Mark", StorageType.String, "K2");
            using (var t = new Transaction(host.Document, "cell"))
            {
                t.Start();
                foreach (var b in new[] { BuiltInParameter.ALL_MODEL_MARK, BuiltInParameter.ALL_MODEL_INSTANCE_COMMENTS, BuiltInParameter.ALL_MODEL_TYPE_COMMENTS })
                    vs.Definition.AddField(ScheduleFieldType.Instance, new ElementId(b));
                vs.KeySetCell("K2", "ALL_MODEL_TYPE_COMMENTS", "v");
                t.Commit();
            }
            Assert.Equal("v", vs.GetCellText(SectionType.Body, 2, 2));
            Assert.Equal("ALL_MODEL_INSTANCE_COMMENTS", vs.GetCellText(SectionType.Body, 0, 1));

            vs.DeleteRow(row);
            vs.DeleteRows(new List<Element> { keyed });
            Assert.Empty(new FilteredElementCollector(host.Document).OfCategory(BuiltInCategory.OST_KeynoteTags).WhereElementIsNotElementType());

            // with no keynote tag type to place, no row is made and the transaction still ends
            using (var t = new Transaction(host.Document, "no tag type"))
            {
                t.Start();
                host.Document.Delete(new ElementId(40));
                t.Commit();
            }
            Assert.Null(vs.CreateRow("K4"));
            Assert.False(host.Document.IsModifiable);
        }

        [Fact]
        public void ToGoogleExcelPostsTheSortedTableAsJsonRows()
        {
            var host = StorageTests.Open();
            SharedFile(host);
            var pars = Bind(host);
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            var port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port; // a free port on this machine
            probe.Stop();
            var url = "http://127.0.0.1:" + port + "/sheet/";
            string body = null, method = null;
            using (var listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                var served = Task.Run(() =>
                {
                    var ctx = listener.GetContext();
                    method = ctx.Request.HttpMethod;
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                    ctx.Response.StatusCode = 200;
                    ctx.Response.Close();
                });
                string error;
                using (var t = new Transaction(host.Document, "export"))
                {
                    t.Start();
                    var vs = WallSchedule(host, pars.Take(2).ToList());
                    error = vs.ToGoogleExcel(null, url, false, false, true);
                    t.Commit();
                }
                served.Wait(10000);
                Assert.Null(error);
            }
            Assert.Equal("POST", method);
            Assert.Equal("[[\"A \\\"x\\\"\",\"3\"],[\"A \\\"x\\\"\",\"2\"],[\"B\",\"2\"]]", body);
        }

        [Fact]
        public void ToGoogleExcelReturnsTheErrorWhenNothingListens()
        {
            var host = StorageTests.Open();
            SharedFile(host);
            var pars = Bind(host);
            using (var t = new Transaction(host.Document, "export"))
            {
                t.Start();
                var error = WallSchedule(host, pars).ToGoogleExcel(null, "http://127.0.0.1:1/none/", false, false, true);
                Assert.Contains("WebException", error);
                t.RollBack();
            }
        }
    }
}
