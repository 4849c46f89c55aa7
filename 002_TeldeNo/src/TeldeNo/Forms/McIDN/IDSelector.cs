/*
 * Fills an ID text box in one of two ways: from an interactive pick in the Revit document held in
 * ClsParallel.g_doc, or from a search of that document's elements. PickButton_Click hands control
 * to Revit selection through PickElements, then reactivates the window and shows the returned
 * string. selectorButton2_Click appends matching "ElementId Title" entries to a combo box, and
 * choosing one copies it into the text box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using McUApp;

namespace TeldeNo.Forms.McIDN
{
    public partial class IDSelector : Window
    {
        private List<ElementLink> _elementLinks;

        /// <summary>
        /// Gains one line per INVALID-category link or category group, each ending in "\r\n". It
        /// starts null, which string concatenation treats as empty, and this class never clears it,
        /// so repeated picks keep appending.
        /// </summary>
        public string _elements_selected;

        /// <summary>
        /// Last value PickElements returned; a cancelled pick skips the assignment and keeps the
        /// old value.
        /// </summary>
        private string _pickedId;

        private string _selectedItem;

        public IDSelector(string txt)
        {
            InitializeComponent();
        }

        private void SetIdText(string a)
        {
            idTextBox.Text = a;
        }

        /// <summary>
        /// Picks elements with B_SelectFilter and reduces them to one string. INVALID-category
        /// links are handled first, in pick order, then the rest grouped by category in ascending
        /// BuiltInCategory order; each step overwrites result, so the last one wins. Example: one
        /// INVALID link plus two walls yields the first-picked wall's ElementId. INVALID links
        /// alone yield the last one's RevitTitleName and Title joined with no separator. If nothing
        /// is handled the result is "".
        /// </summary>
        private string PickElements()
        {
            B_SelectFilter b_SelectFilter = new B_SelectFilter();
            string result = "";
            UIDocument uiDocument = new UIDocument(ClsParallel.g_doc);
            IList<Reference> list = uiDocument.Selection.PickObjects(ObjectType.Element, b_SelectFilter);
            List<ElementLink> list2 = list.Select((Reference a) => new ElementLink(a.ElementReferenceType, uiDocument.Document.GetElement(a))).ToList();
            IEnumerable<IGrouping<BuiltInCategory, ElementLink>> source = from a in list2
                where a.Category != BuiltInCategory.INVALID
                group a by a.Category into a
                orderby a.Key
                select a;
            foreach (ElementLink item in list2.Where((ElementLink a) => a.Category == BuiltInCategory.INVALID))
            {
                _elements_selected += $"{item.RevitTitleName}({item.Title})";
                _elements_selected += "\r\n";
                result = item.RevitTitleName + item.Title;
            }
            foreach (IGrouping<BuiltInCategory, ElementLink> item2 in source)
            {
                // The log line pairs the first-picked link's RevitTitleName with the ElementId of
                // the link whose Title sorts first, while result keeps the first-picked link's
                // ElementId.
                ElementLink elementLink = item2.First();
                IEnumerable<ElementLink> source2 = item2.OrderBy((ElementLink a) => a.Title);
                ElementLink elementLink2 = source2.First();
                _elements_selected += $"{elementLink.RevitTitleName}({elementLink2.ElementId})";
                _elements_selected += "\r\n";
                result = item2.First().ElementId;
            }
            return result;
        }

        private void selectorButton4_Click(object a, RoutedEventArgs b)
        {
            Close();
        }

        private void selectorButton3_Click(object a, RoutedEventArgs b)
        {
            Close();
        }

        private void PickButton_Click(object a, RoutedEventArgs b)
        {
            // PickObjects throws Revit's OperationCanceledException when the user cancels; the
            // catch then only brings this window back to the front and leaves the text box alone.
            try
            {
                _pickedId = PickElements();
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {
                Activate();
                return;
            }
            Activate();
            SetIdText(_pickedId);
        }

        /// <summary>
        /// Searches every element that is not an element type and appends hits to categoryComboBox
        /// without clearing earlier items. Four passes add items, in this order: INVALID-category
        /// links grouped by type id whose first Title contains the text; links with a real category
        /// whose Title contains it, one per category with the lowest Title; links with a real
        /// category whose ElementId contains it, by the same rule; and INVALID-category links whose
        /// ElementId contains it, one per type id. An element that matches both by Title and by
        /// ElementId is listed twice, and empty text matches every group.
        /// </summary>
        private void selectorButton2_Click(object sender, RoutedEventArgs b)
        {
            List<Element> list = new List<Element>();
            List<ElementLink> list2 = new List<ElementLink>();
            FilteredElementCollector filteredElementCollector = new FilteredElementCollector(ClsParallel.g_doc);
            list.AddRange(filteredElementCollector.WherePasses(new ElementIsElementTypeFilter(true)).ToElements());
            foreach (Element t_Elem in list)
            {
                list2.Add(new ElementLink((ElementReferenceType)(-1), t_Elem));
            }
            // Only the search text is lowered here; passes one to three also lower the compared
            // Title or ElementId, while pass four compares ElementId as stored.
            string text = idTextBox.Text.ToLower();
            List<ElementLink> source = list2.Where((ElementLink a) => a.Category != BuiltInCategory.INVALID).ToList();
            IEnumerable<IGrouping<ElementId, ElementLink>> source2 = from a in list2.Where((ElementLink a) => a.Category == BuiltInCategory.INVALID).ToList()
                group a by a.BaseElement.GetTypeId() into a
                orderby a.Key
                select a;
            IEnumerable<IGrouping<BuiltInCategory, ElementLink>> source3 = from a in source
                where a.Title.ToLower().Contains(text)
                group a by a.Category into a
                orderby a.Key
                select a;
            foreach (IGrouping<ElementId, ElementLink> item in source2.Where((IGrouping<ElementId, ElementLink> a) => a.First().Title.ToLower().Contains(text)))
            {
                ElementLink elementLink = item.First();
                categoryComboBox.Items.Add(elementLink.ElementId + " " + elementLink.Title);
            }
            foreach (IGrouping<BuiltInCategory, ElementLink> item2 in source3)
            {
                ElementLink elementLink3 = item2.First();
                IEnumerable<ElementLink> source5 = item2.OrderBy((ElementLink a) => a.Title);
                ElementLink elementLink4 = source5.First();
                categoryComboBox.Items.Add(elementLink4.ElementId + " " + elementLink4.Title);
            }
            List<ElementLink> list3 = list2.Where((ElementLink a) => a.Category != BuiltInCategory.INVALID).ToList();
            IEnumerable<IGrouping<BuiltInCategory, ElementLink>> source6 = from a in list3
                where a.ElementId.ToLower().Contains(text)
                group a by a.Category into a
                orderby a.Key
                select a;
            IEnumerable<IGrouping<ElementId, ElementLink>> source7 = from a in list2.Where((ElementLink a) => a.Category == BuiltInCategory.INVALID && a.ElementId.IndexOf(text) >= 0).ToList()
                group a by a.BaseElement.GetTypeId() into a
                orderby a.Key
                select a;
            foreach (IGrouping<BuiltInCategory, ElementLink> item3 in source6)
            {
                ElementLink elementLink5 = item3.First();
                IEnumerable<ElementLink> source8 = item3.OrderBy((ElementLink a) => a.Title);
                ElementLink elementLink6 = source8.First();
                categoryComboBox.Items.Add(elementLink6.ElementId + " " + elementLink6.Title);
            }
            foreach (IGrouping<ElementId, ElementLink> item4 in source7.Where((IGrouping<ElementId, ElementLink> a) => a.First().ElementId.Contains(text)))
            {
                ElementLink elementLink7 = item4.First();
                categoryComboBox.Items.Add(elementLink7.ElementId + " " + elementLink7.Title);
            }
        }

        /// <summary>
        /// Copies the chosen entry's "ElementId Title" text straight into idTextBox. Only that
        /// assignment sits inside the try, and its failure is shown through
        /// ClsParallel.Custom_MessageBox instead of propagating.
        /// </summary>
        private void categoryComboBox_SelectionChanged(object a, SelectionChangedEventArgs b)
        {
            _selectedItem = categoryComboBox.Items[categoryComboBox.SelectedIndex].ToString();
            try
            {
                idTextBox.Text = _selectedItem;
            }
            catch (Exception ex)
            {
                ClsParallel.Custom_MessageBox(3, ex.Message, "naviSelect ComboBox");
            }
        }
    }
}
