/*
 * A WPF dialog that lets the user pick a string parameter name and a value, then writes them to
 * the active view's "Filter" and "Filter Value" parameters in one transaction. The constructor
 * collects string parameters from each given link's element and its type into the static
 * FilterItems and lists the unique names, hiding those starting with "d3". Picking a name fills
 * the combo box with current values of matching type entries, and a key-up in the search box
 * copies the chosen value and filters the names. A key press in the value box opens
 * FormMultiValueFilter over ElementLinkRegistry.Links and takes the text from
 * Form_UISelection._RESULT_FORMULA.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Input;
using System.Windows.Interop;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LANDATEC;
using ElementLinking;
using Licensing4;
using ParameterItem = TeldeNo.Forms.ParViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using LANDATEC.Forms;
using System.Linq;
using TeldeNo;

namespace TeldeNo.Forms;

[LicenseProvider(typeof(ActivationLicenseProvider))]
public partial class CreateFilterBy : Window
{
    /// <summary>
    /// Static; refilled by each dialog and deduplicated by name only at
    /// display.
    /// </summary>
    internal static List<ParameterItem> FilterItems;

    /// <summary>
    /// FilterItems is cleared first, so after construction it holds only the parameters of
    /// lst_mcelem.
    /// </summary>
    internal CreateFilterBy(List<ElementLink> lst_mcelem)
    {
        this.InitializeComponent();
        CreateFilterBy.FilterItems.Clear();
        // Keys are "internalName|0" for instance and "internalName|1" for type parameters, so a
        // parameter is kept once per side; two walls both giving the same instance parameter add a
        // single entry.
        HashSet<string> list = new HashSet<string>();
        foreach (ElementLink lstMcelem in lst_mcelem)
        {
            ElementLink een_elm = lstMcelem;
            // Only parameters whose storage type is String pass; the test looks the parameter up
            // again on the same element by its definition.
            foreach (Parameter parameter in een_elm.Element.Parameters.Cast<Parameter>().Where<Parameter>((Func<Parameter, bool>) (p => een_elm.Element.get_Parameter(p.Definition).StorageType == StorageType.String)))
            {
                Parameter p = parameter;
                IParameterInfo iparameterInfo = p.GetParameterInfo();
                // Entries with a null or empty internal name are skipped, and HashSet.Add returns
                // false for a repeated key, so only the first occurrence is added; instance
                // entries carry no Parameter.
                if (iparameterInfo.InternalName != null && iparameterInfo.InternalName != string.Empty && list.Add(item: $"{iparameterInfo.InternalName}|0"))
                    CreateFilterBy.FilterItems.Add(item: new ParameterItem()
                    {
                        Name = p.Definition.Name,
                        IsType = false,
                    });
            }

            // Type element of the link; an element with no type gives null here and the loop below
            // is skipped.
            Element element = een_elm.Document.GetElement(een_elm.Element.GetTypeId());
            if (element != null)
            foreach (Parameter parameter in element.Parameters.Cast<Parameter>().Where<Parameter>((Func<Parameter, bool>) (p => element.get_Parameter(p.Definition).StorageType == StorageType.String)))
            {
                Parameter p = parameter;
                
                IParameterInfo iparameterInfo = p.GetParameterInfo();
                // Type entries, unlike instance ones, keep the Parameter and its AsDouble()
                // result, which the name selection handler filters on.
                if (iparameterInfo.InternalName != null && iparameterInfo.InternalName != string.Empty && list.Add(item: $"{iparameterInfo.InternalName}|1"))
                    CreateFilterBy.FilterItems.Add(item: new ParameterItem()
                    {
                        Name = p.Definition.Name,
                        IsType = true,
                        Parameter = p,
                        ValueDouble = p.AsDouble(),
                    });
            }
        }

        // Groups by display name and keeps the entry added first, so an instance and a type
        // parameter sharing a name show once.
        var list1 = CreateFilterBy.FilterItems.GroupBy(l => l.Name).Select(d => d.First()).ToList();
        // Names starting with "d3" are hidden from the list but remain in FilterItems.
        this.lsNames.ItemsSource = (IEnumerable) list1.Where(name => !name.Name.StartsWith("d3"));
    }

    private void NamesListView_SelectionChanged(object a, SelectionChangedEventArgs b)
    {
        if (this.lsNames.SelectedItem == null)
            return;
        ParameterItem selectedItem = (ParameterItem) this.lsNames.SelectedItem;
        // Keeps entries with a zero ValueDouble; instance entries have no Parameter, so they are
        // skipped here.
        this.FilterComboBox.ItemsSource = CreateFilterBy.FilterItems.Where(p => p.Name == selectedItem.Name).Where(p => p.Parameter != null).Where(t => t.ValueDouble == 0.0).Select(p => new { Value = p.Parameter.Element.get_Parameter(p.Parameter.Definition).AsString(), }).ToList();
        // Both paths point at the anonymous type's Value, so SelectedValue is the string itself,
        // which SearchTextBox_KeyUp copies into ValueTextBox.
        this.FilterComboBox.DisplayMemberPath = "Value";
        this.FilterComboBox.SelectedValuePath = "Value";
    }

    private void ApplyButton_Click(object a, RoutedEventArgs b)
    {
        // CachedItem must already hold the ExternalCommandData; null gives a
        // NullReferenceException and another type an InvalidCastException.
        UIDocument activeUiDocument = ((ExternalCommandData) ElementLinkRegistry.CachedItem).Application.ActiveUIDocument;
        using (Transaction transaction = new Transaction(activeUiDocument.Document))
        {
            // Revit accepts model changes only inside an open transaction, so both writes share
            // this one and are committed together.
            transaction.Start("Change Instances");
            // Writes the selected parameter's name as the filter name, or the search box text when
            // none is selected.
            activeUiDocument.ActiveView.set_Parameter("Filter", ((ParameterItem) lsNames.SelectedItem)?.Name ?? TextBox_Search.Text);
            activeUiDocument.ActiveView.set_Parameter("Filter Value", ValueTextBox.Text);
            transaction.Commit();
        }

        // The dialog closes only after the commit succeeds.
        this.Close();
    }

    private void SearchTextBox_KeyUp(object a, KeyEventArgs b)
    {
        // Runs on every key-up in the search box, before the name filter is updated.
        if (FilterComboBox.SelectedValue != null)
            ValueTextBox.Text = this.FilterComboBox.SelectedValue.ToString();

        // Same case-insensitive contains test as in ParameterFilterViewModel; an empty search
        // matches every name because Contains("") is true.
        lsNames.Items.Filter = p => ((ParameterItem)p).Name.ToLower().Contains(TextBox_Search.Text.ToLower());
    }

    private void ValueTextBox_KeyDown(object a, KeyEventArgs b)
    {
        // Name and 0/1 instance/type pairs from every link in ElementLinkRegistry.Links, not from
        // the links passed to the constructor.
        List<Tuple<string, int>> list = new List<Tuple<string, int>>();
        foreach (ElementLink lstMcelem in ElementLinkRegistry.Links)
        {
            ElementLink een_elm = lstMcelem;

            var list2 = een_elm.Element.Parameters.Cast<Parameter>()
                       .Where(p => een_elm.Element.get_Parameter(p.Definition).StorageType == StorageType.String)
                       .Select(p => new ParameterItem()
                       {
                           Name = p.Definition.Name,
                           IsType = false,
                       });

            // With no type element, ?. and ?? yield an empty sequence; the Where lambda fetches
            // the type element again for each parameter.
            var list3 = (een_elm.Document.GetElement(een_elm.Element.GetTypeId())?.Parameters.Cast<Parameter>() ?? Enumerable.Empty<Parameter>())
                       .Where(p => een_elm.Document.GetElement(een_elm.Element.GetTypeId()).get_Parameter(p.Definition).StorageType == StorageType.String).Select(p => new ParameterItem()
                       {
                           Name = p.Definition.Name,
                           IsType = true,
                       });

            // ParViewModel does not override Equals, so Union compares references and removes
            // nothing; deduplication by name happens in the GroupBy below.
            list2 = list2.Union(list3);

            foreach (ParameterItem parameterItem in list2.GroupBy(l => l.Name).Select(d => d.First()).ToList())
            {
                Tuple<string, int> tuple = new Tuple<string, int>(parameterItem.Name, parameterItem.IsType ? 1 : 0);
                list.Add(tuple);
            }
        }

        // Across links the first flag seen for a name wins, e.g. a name found as instance on the
        // first link and as type on the second stays instance.
        list = list.GroupBy(l => l.Item1).Select(d => d.First()).ToList();
        
        FormMultiValueFilter formMultiValueFilter = new FormMultiValueFilter(list
        .Select(s => new ParViewModel
        {
            Name = s.Item1,
            IsType = s.Item2 == 1,
        })
        .ToList(), this.ValueTextBox.Text);
        try
        {
            // Sets the handle held in ExternalApplication._hwndApplication as owner of the WPF
            // dialog before it is shown modally.
            _ = new WindowInteropHelper(formMultiValueFilter) { Owner = new IntPtr(TeldeNo.ExternalApplication._hwndApplication) };
            _ = formMultiValueFilter.ShowDialog();
            // Whatever that static holds after the dialog closes replaces the text, whether or not
            // the dialog was cancelled.
            this.ValueTextBox.Text = Form_UISelection._RESULT_FORMULA;
        }
        catch (Exception e)
        {
            // Errors are shown as stack trace and message in a message box instead of propagating.
            _ = $"{e.StackTrace} => {e.Message}".ShowMessageBox();
        }
    }

    static CreateFilterBy()
    {
        LicenseManager.Validate(typeof(CreateFilterBy));
        // Assigned after validation, so if Validate throws, FilterItems is never created and the
        // type cannot be used.
        FilterItems = new List<ParameterItem>();
    }
}
