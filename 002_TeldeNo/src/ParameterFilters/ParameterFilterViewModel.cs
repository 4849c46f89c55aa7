/*
 * Builds a searchable WPF list of the parameters of the first element selected in the active Revit
 * document. The constructor stores the command data and fills CollectXList once through
 * CollectParameters, sorted by name. GetView wraps that collection in its default collection view
 * and sets a case-insensitive name filter using TextSearch as it is at the time of the call.
 * Setting TextSearch raises PropertyChanged but does not touch the view, so View must be read
 * again for a new search to take effect.
 */
using System.ComponentModel;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Licensing4;
using System;

namespace ParameterFilters;

[LicenseProvider(typeof(ActivationLicenseProvider))]
internal class ParameterFilterViewModel : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
    #region 공통
    public void OnPropertyChanged(string propName)
    {
        if (this.PropertyChanged != null)
            this.PropertyChanged((object) this, new PropertyChangedEventArgs(propName));
    } 
    #endregion 공통

    /// <summary>
    /// Held as object and cast back to ExternalCommandData in CollectParameters.
    /// </summary>
    private object commandData;

    private object viewState;

    /// <summary>
    /// Parameters of the command's selection are read in the constructor.
    /// </summary>
    public ParameterFilterViewModel(ExternalCommandData commandData)
    {
        this.commandData = commandData;
        this.CollectXList = new ObservableCollection<TeldeNo.Forms.ParViewModel>(this.CollectParameters());
    }

    public ICollectionView GetView()
    {
        // CollectionViewSource gives the same default view for the same collection, so each call
        // replaces the filter on that shared view rather than creating a new one.
        ICollectionView view = CollectionViewSource.GetDefaultView(this.CollectXList);
        // Copied to a local so the filter keeps the text from this call; later edits to TextSearch
        // apply only when GetView runs again.
        string searchText = this.TextSearch;
        // A null or empty search keeps every item; otherwise names containing the text in any case
        // are kept, e.g. "len" matches "Length".
        view.Filter = item => string.IsNullOrEmpty(searchText) || ((TeldeNo.Forms.ParViewModel) item).Name.ToLower().Contains(searchText.ToLower());
        return view;
    }

    private ObservableCollection<TeldeNo.Forms.ParViewModel> collectXList;

    public ObservableCollection<TeldeNo.Forms.ParViewModel> CollectXList
    {
        get => this.collectXList;
        set
        {
            this.collectXList = value;
            this.OnPropertyChanged(propName: nameof (CollectXList));
        }
    }

    /// <summary>
    /// Calls GetView on every read, which reapplies the current TextSearch.
    /// </summary>
    public ICollectionView View => this.GetView();

    private string textSearch;

    public string TextSearch
    {
        get => this.textSearch;
        set
        {
            this.textSearch = value;
            this.OnPropertyChanged(propName: nameof (TextSearch));
        }
    }

    private List<TeldeNo.Forms.ParViewModel> CollectParameters()
    {
        Document document = ((ExternalCommandData) this.commandData).Application.ActiveUIDocument.Document;
        List<TeldeNo.Forms.ParViewModel> viewModelList = new List<TeldeNo.Forms.ParViewModel>();
        // Only the first selected element is used; with nothing selected the list stays empty.
        ElementId selectedId = ((ExternalCommandData) this.commandData).Application.ActiveUIDocument.Selection.GetElementIds().FirstOrDefault<ElementId>();
        Element element = selectedId == null ? null : (Element) document.GetElement(selectedId);
        if (element == null)
            return viewModelList;
        foreach (Parameter parameter in element.Parameters)
        {
            TeldeNo.Forms.ParViewModel parViewModel = new TeldeNo.Forms.ParViewModel();
            parViewModel.Name = parameter.Definition.Name;
            parViewModel.Parameter = parameter;
            parViewModel.BuiltInParameterGroup = parameter.Definition.ParameterGroup;
            // Every row gets the same brush.
            parViewModel.BackColor = (System.Windows.Media.Brush) System.Windows.Media.Brushes.DarkSlateGray;
            viewModelList.Add(parViewModel);
        }
        // Sorted by Name with the default culture-sensitive string comparison.
        return viewModelList.OrderBy<TeldeNo.Forms.ParViewModel, string>((Func<TeldeNo.Forms.ParViewModel, string>) (p => p.Name)).ToList<TeldeNo.Forms.ParViewModel>();
    }

    static ParameterFilterViewModel()
    {
        // LicenseManager.Validate throws when no license is granted; thrown from a static
        // constructor this becomes a TypeInitializationException and the type stays unusable.
        LicenseManager.Validate(typeof(ParameterFilterViewModel));
    }
}
