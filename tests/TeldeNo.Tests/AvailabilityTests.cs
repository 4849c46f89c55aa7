using System;
using System.ComponentModel;
using System.Linq;
using Xunit;
using Navis = Autodesk.Navisworks.Api;

namespace TeldeNo.Tests
{
    /// <summary>Availability rules, asked by class name the way the host asks a button's rule.</summary>
    public class AvailabilityTests
    {
        private static readonly string[] ModelRules =
        {
            "IsFound.CADLinks", "IsFound.GenericModels", "IsFound.Levels", "IsFound.ReferencePlanes", "IsFound.Revisions",
            "IsFound.RevitLinks", "IsFound.Schedules", "IsFound.ScheduleGraphics", "IsFound.Sheets", "IsFound.TitleBlocks",
            "Utils.McNv_IsSavedFile",
        };

        private static bool Ask(RevitHost.Host host, string rule) => host.IsAvailable("TeldeNo.Availability." + rule);

        [Fact]
        public void ModelRulesAreAvailableWhenTheModelHoldsWhatTheyLookFor()
        {
            var host = Hosts.TeldeNo("Models/rules-full.json");
            Assert.All(ModelRules, r => Assert.True(Ask(host, r), r));
        }

        [Fact]
        public void ModelRulesAreNotAvailableWithoutIt()
        {
            // A 3D view with a reference plane, only a keynote schedule, a title block type but no
            // placed one, and a document never saved.
            var host = Hosts.TeldeNo("Models/rules-bare.json");
            Assert.Equal(new[] { "IsFound.Schedules" }, ModelRules.Where(r => Ask(host, r)));
        }

        [Fact]
        public void ModelRulesAreNotAvailableWithNoDocumentOpen()
        {
            var host = Hosts.TeldeNo("Models/rules-full.json");
            host.UIApplication.ActiveUIDocument = null;
            var rules = typeof(TeldeNo.Availability.IsFound.Levels).Assembly;
            Assert.All(ModelRules, r => Assert.False(((Autodesk.Revit.UI.IExternalCommandAvailability)Activator.CreateInstance(rules.GetType("TeldeNo.Availability." + r)))
                .IsCommandAvailable(host.UIApplication, new Autodesk.Revit.DB.CategorySet()), r));
        }

        [Fact]
        public void LicenceGatedRuleIsRefused()
        {
            var host = Hosts.TeldeNo("Models/rules-full.json");
            Assert.False(Ask(host, "IsFound.Rooms"));
            var e = Assert.Throws<TypeInitializationException>(() => new global::TeldeNo.Availability.IsFound.Rooms());
            Assert.IsType<LicenseException>(e.InnerException);
        }

        [Fact]
        public void SelectionSetRulesReadTheNavisworksDocument()
        {
            var wall = new Navis.ModelItem("Wall-1", "Walls", true);
            var door = new Navis.ModelItem("Door-2", "Doors", true);
            var navis = new Navis.Document();
            navis.Models.Add(new Navis.Model(@"C:\Projects\Rules.rvt", new Navis.ModelItem("Rules.rvt", "File", false, wall, door)));
            navis.CurrentSelection.SelectedItems.Add(wall);
            // Kept out: "3" lies in the range 2..3 the selection gives; "Wall" is in the selected item's name.
            navis.SelectionSets.Add(new Navis.SelectionSet("Wall_a@3", wall));
            navis.SelectionSets.Add(new Navis.SelectionSet("Wall-A_b@5", new Navis.ModelItem("Gone", "Walls", true)));
            var host = Hosts.TeldeNo("Models/rules-full.json");
            try
            {
                Navis.Application.ActiveDocument = navis;
                Assert.True(Ask(host, "Utils.IsSelSetActive"));
                Assert.False(Ask(host, "Utils.IsSelSetActiveAndFilter"));
                navis.SelectionSets.Add(new Navis.SelectionSet("Door_c@5", door));
                Assert.True(Ask(host, "Utils.IsSelSetActiveAndFilter"));

                navis.SelectionSets.RemoveAll(s => s.ExplicitModelItems.Contains(wall) || s.ExplicitModelItems.Contains(door));
                Assert.False(Ask(host, "Utils.IsSelSetActive"));
            }
            finally
            {
                Navis.Application.ActiveDocument = null;
            }
        }
    }
}
