using System.Linq;
using Autodesk.Revit.UI;
using Xunit;

namespace TeldeNo.Tests
{
    public class StartTests
    {
        [Fact]
        public void TeldeNoStartBuildsItsTabWithOneButtonPerCommand()
        {
            var host = Hosts.TeldeNo();
            var tab = Autodesk.Windows.ComponentManager.Ribbon.FindTab(global::TeldeNo.RibbonAll.TabName);
            Assert.Contains("QuaveVia", tab.Title);
            var buttons = host.Buttons.ToList();
            Assert.Equal(global::TeldeNo.RibbonAll.Buttons.Length, buttons.Count);
            foreach (var b in buttons)
            {
                var type = typeof(global::TeldeNo.RibbonAll).Assembly.GetType(b.ClassName, true);
                Assert.True(typeof(IExternalCommand).IsAssignableFrom(type), b.ClassName);
                Assert.EndsWith("TeldeNo.dll", b.AssemblyName);
            }
        }

        [Fact]
        public void QuaveviaStartBuildsItsPanelWithOneButtonPerCommand()
        {
            var host = Hosts.Quavevia();
            var buttons = host.Buttons.ToList();
            Assert.Equal(global::Quavevia.UIRibbon.Buttons.Length, buttons.Count);
            Assert.All(buttons, b => Assert.EndsWith("Quavevia.dll", b.AssemblyName));
            Assert.True(global::Quavevia.UIRibbon.IsRibbonLoaded);
        }

        [Fact]
        public void ClickingAnEmptyCommandSucceedsAndLeavesTheModel()
        {
            var host = Hosts.TeldeNo();
            var before = host.Model();
            var result = host.Click("Command 1");
            Assert.Equal(Result.Succeeded, result.Result);
            Assert.Equal(before, host.Model());
        }
    }
}
