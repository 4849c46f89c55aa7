/*
 * Polls the active Revit selection and reports when it changes. The constructor checks the
 * license, then subscribes to DocumentOpened, which stores a UIApplication, and to Idling, which
 * reads the selected element ids on each idle pass. When the selection differs from the stored
 * list, that list is replaced and Call_SelectionChanged raises SelectionChanged, saves a modified
 * document, and commits an empty transaction. Nothing is polled until a document has been opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.DB.Events;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace DockableDialogX
{
    [LicenseProvider(typeof(Licensing4.ActivationLicenseProvider))]
    public class SelectionChangedWatcher
    {
        public event EventHandler SelectionChanged;
        UIApplication _uiApp;
        List<Element> _lst_lastSelection;
        string baseCamJson = "";

        /// <summary>
        /// Listeners run first, then the document is saved if it has a path and unsaved changes,
        /// then an empty transaction is committed
        /// to trigger a scene update.
        /// </summary>
        protected void Call_SelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new EventArgs());
            }

            // The save is tried only for modified documents that already have a file path, and a
            // failed save is swallowed so the empty transaction below still runs.
            if ((_uiApp != null) && (_uiApp.ActiveUIDocument != null) && (_uiApp.ActiveUIDocument.Document != null)
                && !string.IsNullOrEmpty(_uiApp.ActiveUIDocument.Document.PathName)
                && _uiApp.ActiveUIDocument.Document.IsModified)
            {
                try
                {
                    _uiApp.ActiveUIDocument.Document.Save();
                }
                catch (Exception) { }
            }

            Document doc = _uiApp.ActiveUIDocument.Document;

            try
            {
                using (Transaction t = new Transaction(doc))
                {
                    t.Start("update scene");
                    t.Commit();
                }
            }
            catch { }
        }

        public List<Element> Selection
        {
            get { return _lst_lastSelection; }
            set { _lst_lastSelection = value; }
        }

        private void OnCreation(object sender, DocumentOpenedEventArgs e)
        {
            _uiApp = new UIApplication(e.Document.Application);
        }

        private void GetSelected(object sender, IdlingEventArgs e)
        {
            // Runs on every Idling event and returns at once until DocumentOpened has stored
            // _uiApp.
            if (_uiApp == null || _uiApp.ActiveUIDocument == null) return;

            List<ElementId> id_elements = _uiApp.ActiveUIDocument.Selection.GetElementIds().ToList();
            List<Element> lst_sel = new List<Element>();
            // An empty selection replaces the stored list without raising the event; the next
            // non-empty selection then differs in count and raises it.
            if (id_elements.Count == 0)
            {
                _lst_lastSelection = lst_sel;
                return;
            }

            foreach (var x in id_elements)
            {
                Element elem = _uiApp.ActiveUIDocument.Document.GetElement(x);
                if (elem.Id != null)
                {
                    lst_sel.Add(elem);
                }
            }

            // Count is checked first: 2 stored and 3 selected raise the event at once. With equal
            // counts, Ids are compared index by index and the first mismatch raises it. The first
            // poll with a selection only stores it.
            if (_lst_lastSelection != null)
            {
                if (_lst_lastSelection.Count == lst_sel.Count && lst_sel.Count != 0)
                {
                    for (int a = 0; a < _lst_lastSelection.Count; ++a)
                    {
                        if (_lst_lastSelection[a].Id != lst_sel[a].Id)
                        {
                            _lst_lastSelection = lst_sel;
                            Call_SelectionChanged();
                            return;
                        }
                    }
                }
                else if (_lst_lastSelection.Count != lst_sel.Count)
                {
                    _lst_lastSelection = lst_sel;
                    Call_SelectionChanged();
                    return;
                }
            }
            else
            {
                _lst_lastSelection = lst_sel;
            }

        }

        private Element GetElementById(ElementId id)
        {
            return _uiApp.ActiveUIDocument.Document.GetElement(id);
        }

        /// <summary>
        /// Validation runs before the handlers are attached, so a failed license check leaves
        /// nothing subscribed.
        /// </summary>
        public SelectionChangedWatcher(UIControlledApplication application)
        {
            LicenseManager.Validate(typeof(SelectionChangedWatcher));
            application.ControlledApplication.DocumentOpened +=
                                      new EventHandler<DocumentOpenedEventArgs>(OnCreation);
            application.Idling += new EventHandler<IdlingEventArgs>(GetSelected);
        }
    }
}
