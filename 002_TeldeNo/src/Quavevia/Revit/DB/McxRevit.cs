/*
 * Reads button captions and images from the ribbon of the running application through
 * ComponentManager.Ribbon. Each lookup picks a tab, then one of its panels, either by exact title
 * or by zero-based position, gets the panel's items through GetRibbonItems, and indexes into them.
 * The chosen item's Text or Image is read according to whether it casts to RibbonButton,
 * RibbonToggleButton or RibbonSplitButton; overloads with an extra int argument read a split
 * button's first sub-item instead. Exceptions are caught: text lookups return a string starting
 * with "Err: ", image lookups an empty list, and the list helpers null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Windows;
using System.Windows.Media;
using Quavevia.Revit.UI;

namespace Quavevia.Revit.DB
{
    #region McxRevit
    /// <summary>
    /// Holds no state: every method reads the live ribbon on each call, so results follow whatever
    /// tabs are loaded at that moment.
    /// </summary>
    public static class McxRevit
    {
        #region GetText
        /// <summary>
        /// Hàm tìm nội dung
        /// </summary>
        /// <param name="tab_title">Nội dung của Tab</param>
        /// <param name="panel_title">Nội dung của Panel</param>
        /// <param name="button_title">Nội dung/Vị trí của Button</param>
        /// <returns>Trả về nội dung của Tab/Panel/Button dựa trên các biến truyền</returns>
        public static string GetText(string tab_title, string panel_title, int button_title)
        {
            try
            {
                string actual_item_title = "";
                // An empty tab title returns an error text before any ribbon lookup; a null title
                // throws here instead and lands in the catch, giving "Err: " plus the exception
                // message.
                if (tab_title.Equals("")) return "Err: No Tab selected!";
                // The title match is exact and case-sensitive; with no match tab is null, and the
                // next member access throws into the catch.
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                if (panel_title.Equals("")) return "Err: No panel selected!";
                // Panels are matched through their Source's title; a missing panel leaves panel
                // null, so GetRibbonItems returns null and the indexer below throws.
                RibbonPanel panel = tab.Panels.FirstOrDefault(a => a.Source.Title == panel_title);

                // button_title is a zero-based position in this list, e.g. 2 picks the third item;
                // an index past the end throws ArgumentOutOfRangeException, which comes back as an
                // error text.
                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                // The three casts are checked in turn and each match overwrites actual_item_title,
                // so the last matching type decides; an item matching none of them returns the
                // empty string.
                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_title = button.Text;
                }
                if (toggleButton != null)
                {
                    actual_item_title = toggleButton.Text;
                }
                if (splitButton != null)
                {
                    actual_item_title = splitButton.Text;
                }
                return actual_item_title;
            }
            catch (Exception err)
            {
                // Errors come back as ordinary text starting with "Err: ", so a caller has to
                // check that prefix to tell a caption from a failure.
                return "Err: " + err.Message.ToString();
            }
        }
        #endregion
        #region GetPanels
        /// <summary>
        /// Lists all panels of the tab with the exact title; an empty title, a missing tab or any
        /// exception returns null rather than an empty list.
        /// </summary>
        public static List<RibbonPanel> GetPanels(string tab_title)
        {
            try
            {
                if (tab_title.Equals("")) return null;
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                return tab.Panels.ToList();
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region GetRibbonItems
        /// <summary>
        /// Extension returning the panel's Source items in ribbon order; a null panel or null
        /// Source is caught and gives null, which makes the callers' indexer throw into their own
        /// catch.
        /// </summary>
        public static List<RibbonItem> GetRibbonItems(this RibbonPanel panel)
        {
            try
            {
                return panel.Source.Items.ToList();
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region GetText
        /// <summary>
        /// Collects the captions of every button-like item in one panel, joined by ";", e.g. items
        /// with text "Open" and "Save" give "Open;Save"; an empty title gives "" rather than an
        /// error text, and a panel with no matching items also gives "".
        /// </summary>
        public static string GetText(string tab_title, string panel_title)
        {
            try
            {
                if (tab_title.Equals("")) return "";
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                if (panel_title.Equals("")) return "";
                RibbonPanel panel = tab.Panels.FirstOrDefault(a => a.Source.Title == panel_title);
                List<string> textList = new List<string>();
                // Each cast that succeeds appends the item's text, so an item matching several of
                // the casts contributes one entry per match; other item types add nothing.
                foreach (RibbonItem item in panel.Source.Items)
                {
                    RibbonButton button = item as RibbonButton;
                    RibbonToggleButton toggleButton = item as RibbonToggleButton;
                    RibbonSplitButton splitButton = item as RibbonSplitButton;

                    if (button != null)
                    {
                        textList.Add(button.Text);
                    }
                    if (toggleButton != null)
                    {
                        textList.Add(toggleButton.Text);
                    }
                    if (splitButton != null)
                    {
                        textList.Add(splitButton.Text);
                    }
                }
                return string.Join(";", textList.ToArray());

            }
            catch (Exception err)
            {
                return "Err: " + err.Message.ToString();
            }
        }
        #endregion
        #region GetText
        /// <summary>
        /// Works like the two-title overload but walks every panel of the tab in order, putting all
        /// captions into one ";"-joined string.
        /// </summary>
        public static string GetText(string tab_title)
        {
            try
            {
                if (tab_title.Equals("")) return "";
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                List<string> textList = new List<string>();

                foreach (var panel in tab.Panels)
                {
                    foreach (RibbonItem item in panel.Source.Items)
                    {
                        RibbonButton button = item as RibbonButton;
                        RibbonToggleButton toggleButton = item as RibbonToggleButton;
                        RibbonSplitButton splitButton = item as RibbonSplitButton;

                        if (button != null)
                        {
                            textList.Add(button.Text);
                        }
                        if (toggleButton != null)
                        {
                            textList.Add(toggleButton.Text);
                        }
                        if (splitButton != null)
                        {
                            textList.Add(splitButton.Text);
                        }
                    }
                }
                return string.Join(";", textList.ToArray());

            }
            catch (Exception err)
            {
                return "Err: " + err.Message.ToString();
            }
        }
        #endregion
        #region GetText
        /// <summary>
        /// Hàm tìm nội dung
        /// </summary>
        /// <param name="tab_title">Nội dung của Tab</param>
        /// <param name="panel_title">Nội dung của Panel</param>
        /// <param name="button_title">Nội dung/Vị trí của Button</param>
        /// <returns>Trả về nội dung của Tab/Panel/Button dựa trên các biến truyền</returns>
        public static string GetText(string tab_title, string panel_title, int button_title, int i)
        {
            try
            {
                string actual_item_title = "";
                if (tab_title.Equals("")) return "Err: No Tab selected!";
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                if (panel_title.Equals("")) return "Err: No panel selected!";
                RibbonPanel panel = tab.Panels.FirstOrDefault(a => a.Source.Title == panel_title);

                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_title = button.Text;
                }
                if (toggleButton != null)
                {
                    actual_item_title = toggleButton.Text;
                }
                // Unlike the three-argument overload, a split button reports the caption of its
                // first sub-item; empty Items makes First throw, and a first sub-item that is not
                // a RibbonButton leaves firstButton null, both ending in the catch.
                if (splitButton != null)
                {
                    RibbonButton firstButton = splitButton.Items.First() as RibbonButton;

                    actual_item_title = firstButton.Text;


                }
                return actual_item_title;
            }
            catch (Exception err)
            {
                return "Err: " + err.Message.ToString();
            }
        }
        #endregion
        #region GetImage
        /// <summary>
        /// Returns a list holding the picked image, or an empty list when there is none or on
        /// failure; only empty titles give null.
        /// </summary>
        public static List<ImageSource> GetImage(string tab_title, string panel_title, int button_title)
        {
            try
            {
                ImageSource actual_item_image = null;
                // Empty titles return null, while failures after this point return an empty list.
                if (tab_title.Equals("")) return null;
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                if (panel_title.Equals("")) return null;
                RibbonPanel panel = tab.Panels.FirstOrDefault(a => a.Source.Title == panel_title);

                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_image = button.Image;
                }
                if (toggleButton != null)
                {
                    actual_item_image = toggleButton.Image;
                }
                if (splitButton != null)
                {
                    actual_item_image = splitButton.Image;
                }
                return actual_item_image != null ? new List<ImageSource> { actual_item_image } : new List<ImageSource>();
            }
            catch
            {
                return new List<ImageSource>();
            }
        }
        #endregion
        #region GetImage
        /// <summary>
        /// For a split button this variant takes the image of its first sub-item; imgLst is filled
        /// only at the very end, so the catch always returns it empty.
        /// </summary>
        public static List<ImageSource> GetImage(string tab_title, string panel_title, int button_title, int i)
        {
            List<ImageSource> imgLst = new List<ImageSource>();
            try
            {
                ImageSource actual_item_image = null;
                // Empty titles still return null here, not imgLst.
                if (tab_title.Equals("")) return null;
                var tab = ComponentManager.Ribbon.Tabs.FirstOrDefault(a => a.Title == tab_title);
                if (panel_title.Equals("")) return null;
                RibbonPanel panel = tab.Panels.FirstOrDefault(a => a.Source.Title == panel_title);

                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_image = button.Image;
                }
                if (toggleButton != null)
                {
                    actual_item_image = toggleButton.Image;
                }
                if (splitButton != null)
                {
                    // A split button with no sub-items, or whose first sub-item is not a
                    // RibbonButton, throws here and yields the empty imgLst.
                    RibbonButton firstButton = splitButton.Items.First() as RibbonButton;
                    actual_item_image = firstButton.Image;

                }
                if (actual_item_image != null) imgLst.Add(actual_item_image);
                return imgLst;
            }
            catch
            {
                return imgLst;
            }
        }
        #endregion
        #region GetImage
        /// <summary>
        /// Index-based lookup where tab, panel and item are all zero-based positions, e.g. (0, 2,
        /// 1) picks the second item of the third panel on the first tab.
        /// </summary>
        public static List<ImageSource> GetImage(int tab_title, int panel_title, int button_title)
        {
            try
            {
                ImageSource actual_item_image = null;
                // Negative indices return null; an index past the end makes ElementAt throw
                // ArgumentOutOfRangeException, which the catch turns into an empty list.
                if (tab_title < 0) return null;
                var tab = ComponentManager.Ribbon.Tabs.ElementAt(tab_title);
                if (panel_title < 0) return null;
                RibbonPanel panel = tab.Panels.ElementAt(panel_title);

                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_image = button.Image;
                }
                if (toggleButton != null)
                {
                    actual_item_image = toggleButton.Image;
                }
                if (splitButton != null)
                {
                    actual_item_image = splitButton.Image;
                }
                return actual_item_image != null ? new List<ImageSource> { actual_item_image } : new List<ImageSource>();
            }
            catch
            {
                return new List<ImageSource>();
            }
        }
        #endregion
        #region GetImage
        /// <summary>
        /// Index-based variant that reads a split button's first sub-item image, like the
        /// four-argument title overload.
        /// </summary>
        public static List<ImageSource> GetImage(int tab_title, int panel_title, int button_title, int sub)
        {
            try
            {
                ImageSource actual_item_image = null;
                if (tab_title < 0) return null;
                var tab = ComponentManager.Ribbon.Tabs.ElementAt(tab_title);
                if (panel_title < 0) return null;
                RibbonPanel panel = tab.Panels.ElementAt(panel_title);

                List<RibbonItem> itemsInPanel = GetRibbonItems(panel);

                RibbonItem item_to_check = itemsInPanel[button_title];

                RibbonButton button = item_to_check as RibbonButton;
                RibbonToggleButton toggleButton = item_to_check as RibbonToggleButton;
                RibbonSplitButton splitButton = item_to_check as RibbonSplitButton;
                if (button != null)
                {
                    actual_item_image = button.Image;
                }
                if (toggleButton != null)
                {
                    actual_item_image = toggleButton.Image;
                }
                if (splitButton != null)
                {
                    RibbonButton firstButton = splitButton.Items.First() as RibbonButton;
                    actual_item_image = firstButton.Image;

                }
                // At most one image: a one-element list when an image was found, otherwise an
                // empty list.
                return actual_item_image != null ? new List<ImageSource> { actual_item_image } : new List<ImageSource>();
            }
            catch
            {
                return new List<ImageSource>();
            }
        }
        #endregion
    }
    #endregion
}
