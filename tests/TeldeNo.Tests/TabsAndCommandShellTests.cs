using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using Autodesk.Windows;
using Microsoft.Win32;
using Xunit;

namespace TeldeNo.Tests
{
    public class TabsAndCommandShellTests
    {
        [Fact]
        public void HideTabsHidesEveryTabButTheAddInsAndShowTabsBringsThemBack()
        {
            var host = Hosts.TeldeNo();
            Assert.Equal(Result.Succeeded, host.Click("Hide Tabs").Result);
            var tabs = ComponentManager.Ribbon.Tabs;
            Assert.Contains(tabs, t => t.Title == "Architecture");
            Assert.All(tabs, t => Assert.Equal(t.Title.Contains("QuaveVia"), t.IsVisible));
            Assert.Equal(Result.Succeeded, host.Click("Show Tabs").Result);
            Assert.All(tabs, t => Assert.True(t.IsVisible, t.Title));
        }

        [Fact]
        public void MepFilterButtonsWriteTheFlagsUnderTheRunningHostsVersion()
        {
            var host = Hosts.TeldeNo();
            var key = @"Software\Autodesk\Revit\ApplicationFeatures\" + host.Application.VersionNumber;
            foreach (var (text, flag) in new[] { ("Show MEP Filters", 1), ("Hide MEP Filters", 0) })
            {
                Assert.Equal(Result.Succeeded, host.Click(text).Result);
                using (var k = Registry.CurrentUser.OpenSubKey(key))
                {
                    Assert.Equal(flag, k.GetValue("MepFilters"));
                    Assert.Equal(flag, k.GetValue("MepSpaceFilter"));
                }
            }
        }

        [Fact]
        public void FunnyRevitStartsTheMediaOnTheNextActivationOnly()
        {
            var host = Hosts.TeldeNo();
            var cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Hosts.Dir;
            try
            {
                Assert.Equal(Result.Succeeded, host.Click("Funny Revit").Result);
                Assert.Equal(1, ComponentManager.UIElementActivatedHandlers);
                var next = host.Click("Image Save");
                Assert.Null(next.Error);
                Assert.Equal(0, ComponentManager.UIElementActivatedHandlers);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void LicenceGatedCommandsAreRefused()
        {
            var host = Hosts.TeldeNo();
            var gated = new[] { "Report Stored Id", "Update Assemblies From Groups", "Make Extrusion Form", "Make Cap Form", "Make Revolve Form", "Make Swept Blend Form" }
                .Concat(Enumerable.Range(1, 16).Select(i => "User Button " + i));
            foreach (var text in gated)
            {
                var r = host.Click(text);
                Assert.Equal(Result.Failed, r.Result);
                Assert.IsType<LicenseException>(r.Error.GetBaseException());
            }
        }

        [Fact]
        public void ShellCommandsReturnTheirFixedResultAndLeaveTheModel()
        {
            var host = Hosts.TeldeNo();
            var before = host.Model();
            Assert.Equal(Result.Failed, host.Click("Create Assembly From Group").Result);
            foreach (var text in new[] { "3D Offset +1000", "3D Offset -1000", "Pipe Diameter And Insulation", "Filter Group Element", "3D Element Properties", "Section Element Properties", "Command Progress", "Create Element X", "Image Save" })
                Assert.Equal(Result.Succeeded, host.Click(text).Result);
            Assert.Equal(before, host.Model());
        }

        [Fact]
        public void RevitSourcesReadCaptionsFromTheLiveRibbon()
        {
            Hosts.TeldeNo();
            Assert.Equal("Hide Tabs", Mc_RevitSources.GetText("TeldeNo", "Tabs", 1));
            Assert.Equal("", Mc_RevitSources.GetText("TeldeNo", "Tabs", 99));
            Assert.Equal("", Mc_RevitSources.GetText("TeldeNo", "No such panel", 0));
        }
    }
}
