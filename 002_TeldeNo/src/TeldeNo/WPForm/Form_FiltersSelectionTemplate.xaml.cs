/*
 * Lets the user apply a filter template, taken from the session's filters, to the filter passed
 * in, or delete a template from the document. Create names the filter and copies the template's
 * link type and filter type onto it. It then points the filter's parameter and links at elements
 * read from the current document or from linked documents. The passed filter is changed in place
 * rather than returned. Create and delete close with a true result, and cancel closes with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Autodesk.Revit.DB;
using TeldeNo.WPForm.Forms.QuaveviaSettings;
using Filter = TeldeNo.StorageManager.Filter;

namespace TeldeNo.WPForm
{
    public partial class Form_FiltersSelectionTemplate : Window
    {
        /// <summary>
        /// Templates as shown in the list view. The view's selected index indexes straight into
        /// this list, so both keep the same order.
        /// </summary>
        private List<Filter> templates;
        /// <summary>
        /// Filter edited in place by create.
        /// </summary>
        private Filter filter;
        /// <summary>
        /// When true, create appends a numbered copy suffix to the typed name.
        /// </summary>
        private bool isNewName;
        private bool isReady;

        /// <summary>
        /// The templates listed are the session's filters that carry a template name. A List raises
        /// no change notification, so later additions will not show up in the view.
        /// </summary>
        public Form_FiltersSelectionTemplate(Filter filter, bool isnewname)
        {
            this.templates = SessionData.filters.Where(f => !string.IsNullOrEmpty(f.pTemplateName)).ToList();
            this.isReady = false;
            this.InitializeComponent();
            this.filter = filter;
            this.isNewName = isnewname;
            this.TemplateListView.ItemsSource = this.templates;
            this.isReady = true;
        }

        private void OnCancelClick(object sender, RoutedEventArgs args)
        {
            base.DialogResult = new bool?(false);
            base.Close();
        }

        private void OnCreateClick(object sender, RoutedEventArgs args)
        {
            if (this.TemplateListView.SelectedIndex >= 0)
            {
                if (this.isNewName)
                {
                    // The suffix number is the smallest value from 1 that no template name built
                    // from the typed name already uses. Example: if the "Wall" copy 1 exists and
                    // copy 2 does not, the number is 2.
                    int num = 1;
                    while (SessionData.filters.Any(delegate (Filter f)
                    {
                        return f.pTemplateName == this.NameTextBox.Text + " Копия " + num.ToString();
                    }))
                    {
                        num++;
                    }
                    this.filter.pTemplateName = this.NameTextBox.Text + " Копия " + num.ToString();
                }
                else
                {
                    this.filter.pTemplateName = this.NameTextBox.Text;
                }
                this.filter.pTemplateElementLinkType = this.templates[this.TemplateListView.SelectedIndex].pTemplateElementLinkType;
                this.filter.pTemplateFilterTypeEnum = this.templates[this.TemplateListView.SelectedIndex].pTemplateFilterTypeEnum;
                // For the parameter-value type, the only candidate is the parameter's category
                // element. For other types, each link of the template's type adds its element,
                // read from the document found by folder and file name. Any failing lookup ends
                // the collection silently and keeps the elements gathered so far.
                List<Element> elements = new List<Element>();
                if (this.filter.pTemplateElementLinkType == ElementLinkType.ParameterValue)
                {
                    elements.Add(this.filter.pTemplateParameterX.mCatParam);
                }
                else
                {
                    try
                    {
                        foreach (ElementLink link in Enumerable.Where<ElementLink>(this.filter.pTemplateLink, (ElementLink l) => l.pLinkTypeElement == this.filter.pTemplateElementLinkType))
                        {
                            elements.Add(FiltersLib.Get_Doc_By_Path3(SessionData.document, link.pLinkFolderPath, link.pLinkFileName).GetElement(link.pLinkElementId));
                        }
                    }
                    catch
                    {
                    }
                }
                // With no candidate elements, the filter keeps its old parameter and link ids.
                if (elements.Count > 0)
                {
                    // Without a stored category type, the type is taken from the element chosen.
                    // For parameter values that is the first element. For links, each link whose
                    // document supplied an element takes that element's id, so the last such link
                    // sets the parameter.
                    if (this.filter.pTemplateParameterX.mTypeParam == null)
                    {
                        if (this.filter.pTemplateElementLinkType == ElementLinkType.ParameterValue)
                        {
                            this.filter.pTemplateParameterX.mCatParam = elements.First<Element>();
                            this.filter.pTemplateParameterX.mTypeParam = this.filter.pTemplateParameterX.mCatParam.Category.Id.ToString();
                        }
                        foreach (ElementLink elementLink in Enumerable.Where<ElementLink>(this.filter.pTemplateLink, (ElementLink l) => l.pLinkTypeElement == this.filter.pTemplateElementLinkType))
                        {
                            Document document = FiltersLib.Get_Doc_By_Path3(SessionData.document, elementLink.pLinkFolderPath, elementLink.pLinkFileName);
                            // Each link takes the first element from its own document. Links whose
                            // document added no element keep their old ids.
                            if (!Enumerable.Any<Element>(elements, (Element le) => le.Document.Equals(document)))
                            {
                                continue;
                            }
                            elementLink.pLinkElementId = Enumerable.Where<Element>(elements, (Element e) => e.Document.Equals(document)).First<Element>().Id;
                            this.filter.pTemplateParameterX.mCatParam = document.GetElement(elementLink.pLinkElementId);
                            this.filter.pTemplateParameterX.mTypeParam = this.filter.pTemplateParameterX.mCatParam.Category.Id.ToString();
                        }
                    }
                    else if (this.filter.pTemplateElementLinkType == ElementLinkType.ParameterValue)
                    {
                        // A stored type picks the first element of that category. If none matches,
                        // the first element is used and its category becomes the new type.
                        if (Enumerable.Any<Element>(elements, (Element le) => le.Category.Id.ToString() == this.filter.pTemplateParameterX.mTypeParam))
                        {
                            this.filter.pTemplateParameterX.mCatParam = Enumerable.Where<Element>(elements, (Element e) => e.Category.Id.ToString() == this.filter.pTemplateParameterX.mTypeParam).First<Element>();
                        }
                        else
                        {
                            this.filter.pTemplateParameterX.mCatParam = elements.First<Element>();
                            this.filter.pTemplateParameterX.mTypeParam = this.filter.pTemplateParameterX.mCatParam.Category.Id.ToString();
                        }
                    }
                    else
                    {
                        // For links with a stored type, each link whose document supplied an
                        // element overwrites the type, so the last such link decides it.
                        foreach (ElementLink link in Enumerable.Where<ElementLink>(this.filter.pTemplateLink, (ElementLink l) => l.pLinkTypeElement == this.filter.pTemplateElementLinkType))
                        {
                            Document linkDocument = FiltersLib.Get_Doc_By_Path3(SessionData.document, link.pLinkFolderPath, link.pLinkFileName);
                            if (Enumerable.Any<Element>(elements, (Element le) => le.Document.Equals(linkDocument)))
                            {
                                link.pLinkElementId = Enumerable.Where<Element>(elements, (Element e) => e.Document.Equals(linkDocument)).First<Element>().Id;
                                this.filter.pTemplateParameterX.mCatParam = linkDocument.GetElement(link.pLinkElementId);
                                this.filter.pTemplateParameterX.mTypeParam = this.filter.pTemplateParameterX.mCatParam.Category.Id.ToString();
                            }
                        }
                    }
                }
                base.DialogResult = new bool?(true);
                base.Close();
                return;
            }
            // With nothing selected, a message is shown and the window stays open.
            MessageBox.Show("Выберите шаблон для создания фильтра");
        }

        private void OnDeleteClick(object sender, RoutedEventArgs args)
        {
            if (this.TemplateListView.SelectedIndex >= 0)
            {
                // Declining the confirmation leaves the window open and removes nothing.
                if (MessageBox.Show("Удалить шаблон фильтра '" + this.templates.ElementAt(this.TemplateListView.SelectedIndex).pTemplateName + "' ?", "Подтвердите", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    FiltersLib.LocalFilterRemoveTemplate(SessionData.document, this.templates.ElementAt(this.TemplateListView.SelectedIndex).pTemplateName);
                    base.DialogResult = new bool?(true);
                    base.Close();
                    return;
                }
            }
            else
            {
                MessageBox.Show("Выберите шаблон для удаления");
            }
        }
    }
}
