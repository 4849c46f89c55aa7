/*
 * Reads labels and icons from the live ribbon through ComponentManager.Ribbon, and declares a
 * Revit external command. The lookup methods in Mc_RevitSources walk down from tabs to panels and,
 * for most of them, to items. They pick a tab whose title contains the given text or that sits at
 * a given position, and a panel by exact title or by position. Items are picked by zero-based
 * position or by contained text, and the split-button overloads go one level further into the
 * button's own entries. Each lookup returns at its first hit and otherwise falls back to an empty
 * string or an empty list. No state is kept, so every call rescans the ribbon as it is at that
 * moment.
 */
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Windows;
using System.Windows.Media;
using Microsoft.Win32;
using System.Runtime.Remoting.Messaging;
using Microsoft.Win32.SafeHandles;
using Autodesk.Revit.DB.Structure;
using System.Windows.Controls;
using DataTable = System.Data.DataTable;
using System.Management.Instrumentation;
using System.Web;
using Newtonsoft.Json;
using RibbonPanel = Autodesk.Windows.RibbonPanel;
using RibbonItem = Autodesk.Windows.RibbonItem;

namespace TeldeNo
{
    public static class Mc_RevitSources
    {
        /// <summary>
        /// Returns the text of the item at zero-based position button_title, so button_title 2
        /// gives the third item. The item must be in a panel titled exactly panel_title, inside a
        /// tab whose title contains tab_title. Because tab matching is by substring, several tabs
        /// may qualify, and they are searched in ribbon order until one has a hit.
        /// </summary>
        public static string GetText(string tab_title, string panel_title, int button_title)
        {
            string name;
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            int count = button_title;
                            int i = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                // A negative position or one past the panel's last item never
                                // matches. The search then moves on to the next panel and tab,
                                // ending with the empty string below.
                                if (i == count)
                                {
                                    name = item.Text;
                                    return name;
                                }

                                i = i + 1;
                            }
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Collects every panel of the first tab whose title contains tab_title and stops at that
        /// tab, even if later tabs also match. With no matching tab the list comes back empty.
        /// </summary>
        public static List<RibbonPanel> GetPanels(string tab_title)
        {
            List<RibbonPanel> output = new List<RibbonPanel>();
            {
                foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
                {
                    if (tab.Title.Contains(tab_title))
                    {
                        foreach (RibbonPanel panel in tab.Panels)
                        {
                            output.Add(panel);
                        }

                        return output;
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Extension that copies the panel's current items into a new list. Later additions or
        /// removals in the ribbon collection do not change the caller's list, but the item objects
        /// themselves are shared.
        /// </summary>
        public static List<RibbonItem> GetRibbonItems(this RibbonPanel panel)
        {
            return panel.Source.Items.ToList();
        }

        /// <summary>
        /// A frozen copy of the item's image, the large one else the small one, so the caller's list
        /// does not share the ribbon's object; null when the item has no image.
        /// </summary>
        public static ImageSource as_ImageSource(this RibbonItem item, string name)
        {
            // Prefers LargeImage and falls back to Image, so a button with only a small icon still
            // yields a copy.
            ImageSource image = item.LargeImage ?? item.Image;
            if (image == null)
                return null;
            // Cloning before freezing leaves the ribbon's own image unfrozen and editable. Freeze
            // makes the copy read-only, which WPF lets other threads use.
            ImageSource copy = image.Clone();
            copy.Freeze();
            return copy;
        }

        /// <summary>
        /// Same walk as the positional overload with the position fixed at zero. It returns the
        /// first item's text from the first matching panel that has at least one item, so an empty
        /// panel with the right title is passed over.
        /// </summary>
        public static string GetText(string tab_title, string panel_title)
        {
            string name;
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            int count = 0;
                            int i = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                if (i == count)
                                {
                                    name = item.Text;
                                    return name;
                                }

                                i = i + 1;
                            }
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Reads the first entry of the matching tab's own Items collection instead of going
        /// through its panels. A matching tab with no items is passed over, and the next matching
        /// tab is tried.
        /// </summary>
        public static string GetText(string tab_title)
        {
            string name;
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    int count = 0;
                    int i = 0;
                    foreach (RibbonItem item in tab.Items)
                    {
                        if (i == count)
                        {
                            name = item.Text;
                            return name;
                        }

                        i = i + 1;
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Two-level lookup in which button_title picks a panel item by position and i picks a
        /// position among that split button's entries. For example (tab, panel, 1, 0) returns the
        /// text of the first entry under the panel's second item.
        /// </summary>
        public static string GetText(string tab_title, string panel_title, int button_title, int i)
        {
            string name;
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            int count = button_title;
                            int j = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                if (j == count)
                                {
                                    // Direct cast: if the item at that position is not a
                                    // RibbonSplitButton, InvalidCastException is thrown instead of
                                    // returning the empty-string fallback.
                                    var source = (RibbonSplitButton)item;
                                    int k = 0;
                                    // When i is past the split button's last entry, this loop ends
                                    // without returning, and the search carries on through later
                                    // panels and tabs.
                                    foreach (RibbonItem item2 in source.Items)
                                    {
                                        if (k == i)
                                        {
                                            name = item2.Text;
                                            return name;
                                        }
                                        else
                                        {
                                            k = k + 1;
                                        }
                                    }
                                }

                                j = j + 1;
                            }
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Returns three entries for the item at that position: LargeImage, Image, and a frozen
        /// copy from as_ImageSource. Any of them can be null, and the list is empty when nothing
        /// matches, so callers should check Count before indexing 0 to 2.
        /// </summary>
        public static List<ImageSource> GetImage(string tab_title, string panel_title, int button_title)
        {
            List<ImageSource> output = new List<ImageSource>();
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            int count = button_title;
                            int i = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                if (i == count)
                                {
                                    output.Add(item.LargeImage);
                                    output.Add(item.Image);
                                    output.Add(item.as_ImageSource(Guid.NewGuid().ToString()));
                                    return output;
                                }

                                i = i + 1;
                            }
                        }
                    }
                }
            }

            // Empty list means no tab, panel or position matched.
            return output;
        }

        /// <summary>
        /// Split-button variant that returns a one-element list holding only the entry's small
        /// Image, unlike the three-entry lists of the other overloads.
        /// </summary>
        public static List<ImageSource> GetImage(string tab_title, string panel_title, int button_title, int i)
        {
            List<ImageSource> output = new List<ImageSource>();
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            int count = button_title;
                            int j = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                if (j == count)
                                {
                                    // The item at button_title must be a split button, or this
                                    // cast throws.
                                    var source = (RibbonSplitButton)item;
                                    int k = 0;
                                    foreach (RibbonItem item2 in source.Items)
                                    {
                                        if (k == i)
                                        {
                                            output.Add(item2.Image);
                                            return output;
                                        }
                                        else
                                        {
                                            k = k + 1;
                                        }
                                    }
                                }

                                j = j + 1;
                            }
                        }
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Text-based variant that chooses the panel item whose text contains button_title and,
        /// inside it, the entry whose text contains button_title2. string.Contains is a
        /// case-sensitive substring test, so a short search string can match an earlier, longer
        /// label.
        /// </summary>
        public static List<ImageSource> GetImage(string tab_title, string panel_title, string button_title, string button_title2, int i)
        {
            List<ImageSource> output = new List<ImageSource>();
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                if (tab.Title.Contains(tab_title))
                {
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel.Source.Title == panel_title)
                        {
                            string count = button_title;
                            string count2 = button_title2;
                            int j = 0;
                            foreach (RibbonItem item in panel.Source.Items)
                            {
                                // item.Text may be null for some ribbon items; such items are
                                // skipped.
                                if (item.Text != null && item.Text.Contains(count))
                                {
                                    // The first item whose text matches must be a split button, or
                                    // the cast throws. If none of its entries match, later items
                                    // in the panel are still tested.
                                    var source = (RibbonSplitButton)item;
                                    int k = 0;
                                    foreach (RibbonItem item2 in source.Items)
                                    {
                                        if (item2.Text != null && item2.Text.Contains(count2))
                                        {
                                            output.Add(item2.Image);
                                            return output;
                                        }
                                        else
                                        {
                                            k = k + 1;
                                        }
                                    }
                                }

                                j = j + 1;
                            }
                        }
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Positional variant that chooses tab and panel by zero-based position instead of title.
        /// For example (0, 1, 2) means the first tab in Ribbon.Tabs, its second panel and that
        /// panel's third item. It returns the same three-entry list as the title-based overload.
        /// </summary>
        public static List<ImageSource> GetImage(int tab_title, int panel_title, int button_title)
        {
            List<ImageSource> output = new List<ImageSource>();
            {
                foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
                {
                    // The tab's position comes from IndexOf on the same collection being looped
                    // over, so it is counted over every tab in Ribbon.Tabs.
                    int tabValue = ComponentManager.Ribbon.Tabs.IndexOf(tab);
                    if (tabValue == tab_title)
                    {
                        foreach (RibbonPanel panel in tab.Panels)
                        {
                            int count = button_title;
                            int i = 0;
                            int panelValue = tab.Panels.IndexOf(panel);
                            // This if has no braces, so it guards only the item loop below. The
                            // counter i is reset for every panel, so counting starts at zero in
                            // the chosen panel.
                            if (panelValue == panel_title)
                                foreach (RibbonItem item in panel.Source.Items)
                                {
                                    if (i == count)
                                    {
                                        output.Add(item.LargeImage);
                                        output.Add(item.Image);
                                        output.Add(item.as_ImageSource(Guid.NewGuid().ToString()));
                                        return output;
                                    }

                                    i = i + 1;
                                }
                        }
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Positional split-button variant in which sub selects the entry inside the split button
        /// at button_title, and that entry's three images are returned. For example (0, 0, 3, 1)
        /// gives the images of the second entry under the fourth item of the first tab's first
        /// panel.
        /// </summary>
        public static List<ImageSource> GetImage(int tab_title, int panel_title, int button_title, int sub)
        {
            List<ImageSource> output = new List<ImageSource>();
            foreach (RibbonTab tab in ComponentManager.Ribbon.Tabs)
            {
                int tabValue = ComponentManager.Ribbon.Tabs.IndexOf(tab);
                if(tabValue == tab_title)
                {
                    {
                        foreach (RibbonPanel panel in tab.Panels)
                        {
                            int panelValue = tab.Panels.IndexOf(panel);

                            int count = button_title;
                            int i = 0;                            
                            if (panelValue == panel_title)
                                foreach (RibbonItem item in panel.Source.Items)
                                {
                                    if (i == count)
                                    {
                                        // The item at button_title must be a split button, or this
                                        // cast throws.
                                        var source = (RibbonSplitButton)item;
                                        int k = 0;
                                        foreach (RibbonItem item2 in source.Items)
                                        {
                                            if (k == sub)
                                            {
                                                output.Add(item2.LargeImage);
                                                output.Add(item2.Image);
                                                output.Add(item2.as_ImageSource(Guid.NewGuid().ToString()));
                                                return output;
                                            }
                                            else
                                            {
                                                // A sub past the last entry leaves this loop without
                                                // a return, and the scan goes on with the panel's
                                                // remaining items and later tabs.
                                                k = k + 1;
                                            }
                                        }
                                    }

                                    i = i + 1;
                                }
                        }     
                    }
                }
            }

            return output;
        }

        
    }
    /// <summary>
    /// In manual mode Revit opens no transaction around Execute, so any model change must happen
    /// inside a transaction that the command starts itself.
    /// </summary>
    [TransactionAttribute(TransactionMode.Manual)]
    public class Create_Assembly_From_Group : IExternalCommand
    {
        /// <summary>
        /// Add-in identifier built once per class from a fixed GUID.
        /// </summary>
        private static AddInId appId = new AddInId(new Guid("00edb305-54e1-473c-8853-bdac434fd83a"));
        /// <summary>
        /// Returns Result.Failed without reading commandData or changing the model, so Revit treats
        /// every run of this command as failed.
        /// </summary>
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            return Result.Failed;
           
           
        }
    }
}
