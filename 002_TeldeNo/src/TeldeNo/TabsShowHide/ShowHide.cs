/*
 * Four Revit commands share no state. McShow and McHide set IsVisible on every ribbon tab from
 * ComponentManager.Ribbon whose title lacks "QuaveVia". McShowFilters and McHideFilters write the
 * DWORD values MepFilters and MepSpaceFilter, as 1 or 0, under a per-version ApplicationFeatures
 * key in the current user's registry. Each filter command opens that key the same way and differs
 * only in the value written.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Windows;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TeldeNo.TabsShowHide
{
    [Transaction(TransactionMode.Manual)]
    public class McShow : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // Tabs whose title contains "QuaveVia" are skipped, so this command never changes
            // their visibility. The match is case-sensitive.
            foreach (RibbonTab ribbonTab in from a in ComponentManager.Ribbon.Tabs
                                            where !a.Title.Contains("QuaveVia")
                                            select a)
            {
                // Tabs that are already visible are set again with no other effect.
                ribbonTab.IsVisible = true;
            }
            return Result.Succeeded;
        }
    }

    [Transaction(TransactionMode.Manual)]
    public class McHide : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // Same filter as McShow, so hiding affects only tabs whose title lacks "QuaveVia" and
            // the add-in's own tabs stay visible.
            foreach (RibbonTab ribbonTab in from a in ComponentManager.Ribbon.Tabs
                                            where !a.Title.Contains("QuaveVia")
                                            select a)
            {
                ribbonTab.IsVisible = false;
            }
            return Result.Succeeded;
        }
    }

    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    public class McShowFilters : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // The key path is per version, so the flags only affect the Revit version reported by
            // Quavevia.Environment().
            string revitVersion = Quavevia.Environment().Version;
            // The registry view follows the OS bitness, not the process bitness, so on 64-bit
            // Windows a 32-bit process still opens the 64-bit view.
            RegistryView view = (Environment.Is64BitOperatingSystem) ? RegistryView.Registry64 : RegistryView.Registry32;
            // Despite the variable's name, this opens HKEY_CURRENT_USER, so the flags apply only
            // to the signed-in Windows user.
            RegistryKey localMachine = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view);
            // CreateSubKey opens the key if it exists and otherwise creates it with any missing
            // parent keys, returning it writable. If Version is empty, the path ends at
            // ApplicationFeatures itself.
            RegistryKey subKey = localMachine.CreateSubKey(@"Software\Autodesk\Revit\ApplicationFeatures\" + revitVersion);
            // SetValue overwrites any existing value of the same name, so running the command
            // twice leaves the same state.
            subKey.SetValue("MepFilters", 1, RegistryValueKind.DWord);
            subKey.SetValue("MepSpaceFilter", 1, RegistryValueKind.DWord);
            return Result.Succeeded;
        }
    }

    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    public class McHideFilters : IExternalCommand
    {
        public Result Execute(ExternalCommandData revit, ref string message, ElementSet elements)
        {
            // Same key path as McShowFilters, built from the same version string, so the two
            // commands toggle the same pair of values.
            string revitVersion = Quavevia.Environment().Version;
            RegistryView view = (Environment.Is64BitOperatingSystem) ? RegistryView.Registry64 : RegistryView.Registry32;
            RegistryKey localMachine = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view);
            RegistryKey subKey = localMachine.CreateSubKey(@"Software\Autodesk\Revit\ApplicationFeatures\" + revitVersion);
            // Writing 0 keeps both values present instead of deleting them.
            subKey.SetValue("MepFilters", 0, RegistryValueKind.DWord);
            subKey.SetValue("MepSpaceFilter", 0, RegistryValueKind.DWord);
            return Result.Succeeded;
        }
    }
}
