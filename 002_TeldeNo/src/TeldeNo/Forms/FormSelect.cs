using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// List dialog for picking element types by name; the chosen elements are read back from
    /// lstelemsFormSelect after the dialog closes.
    /// </summary>
    public class FormSelect : System.Windows.Forms.Form
    {
        public bool isParameterFormula;
        public Document _doc;
        public UIDocument uiDoc;
        public Type _type;
        public BuiltInCategory _bic;
        public List<Element> lstelemsFormSelect = new List<Element>();
        public List<Element> lstelemsFormSelectFirst = new List<Element>();
        /// <summary>
        /// Maps each list entry to its elements; stays empty unless the overload taking dict_type
        /// is used, and then button1 collects nothing.
        /// </summary>
        private Dictionary<string, List<Element>> dictTypes = new Dictionary<string, List<Element>>();
        private IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Button button3;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSelect(Document doc, UIDocument _uiDoc, List<string> lststr, Type type, BuiltInCategory bic, bool isMlti)
        {
            InitializeComponent();
            base.Icon = Resource.MainIcon;
            _doc = doc;
            uiDoc = _uiDoc;
            _type = type;
            _bic = bic;
            string str = Query.getTitle(doc, "0018");
            listBox1.Items.AddRange(lststr.ToArray());
            // Multi-select is whatever the designer set; only a single-select request changes the
            // mode.
            if (!isMlti)
            {
                listBox1.SelectionMode = System.Windows.Forms.SelectionMode.One;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSelect(Document doc, UIDocument _uiDoc, List<string> lststr, Type type, 
            BuiltInCategory bic, bool isMlti, Dictionary<string, List<Element>> dict_type) : this(doc, _uiDoc, lststr, type, bic, isMlti)
        {
            dictTypes = dict_type;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            // Both result lists are cleared so a repeated click does not pile up earlier picks.
            if (lstelemsFormSelect != null)
            {
                lstelemsFormSelect.Clear();
            }
            if (lstelemsFormSelectFirst != null)
            {
                lstelemsFormSelectFirst.Clear();
            }
            int count = listBox1.SelectedItems.Count;
            foreach (String str8 in listBox1.SelectedItems)
            {
                try
                {
                    // A name missing from the lookup, or mapped to an empty list, throws here and
                    // is skipped silently by the catch.
                    int cnt = dictTypes.Count;
                    if (cnt > 0)
                    {
                        // Only the first element stored under each name is taken.
                        lstelemsFormSelect.Add(dictTypes[str8][0]);
                    }
                }
                catch (Exception) { }
            }
            // Shows an error only when something was selected but none of it resolved to an
            // element.
            if ((lstelemsFormSelect.Count == 0) && (count > 0))
            {
                new FormErrorText(Query.getTitle(_doc, listBox1.SelectedItems[0] as string)).ShowDialog(this);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button2_Click(object a, EventArgs b)
        {
            Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button3_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", Location = new System.Drawing.Point(12, 12) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", Location = new System.Drawing.Point(12, 40) };
            this.listBox1 = new System.Windows.Forms.ListBox { Name = "listBox1", Location = new System.Drawing.Point(12, 68) };
            this.button3 = new System.Windows.Forms.Button { Name = "button3", Text = "button3", Location = new System.Drawing.Point(12, 96) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.listBox1, this.button3 });
            this.button1.Click += this.button1_Click;
            this.button2.Click += this.button2_Click;
            this.button3.Click += this.button3_Click;
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ClientSize = new System.Drawing.Size(400, 144);
            this.Name = "FormSelect";
        }
    }
}
