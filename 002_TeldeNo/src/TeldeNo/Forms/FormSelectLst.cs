using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Generic list picker; the caller reads the selection straight from the public listBox1.
    /// </summary>
    public class FormSelectLst : System.Windows.Forms.Form
    {
        public Document _doc;
        public UIDocument uiDoc;
        private IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.ListBox listBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSelectLst(Document doc, UIDocument _uiDoc, IList<string> lststr, bool ismulti)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            this._doc = doc;
            this.uiDoc = _uiDoc;
            this.listBox1.Items.AddRange(lststr.ToArray());
            // Selects the first entry so the list never opens with nothing chosen, unless it is
            // empty.
            if (this.listBox1.Items.Count > 0)
            {
                this.listBox1.SelectedIndex = 0;
            }
            // Single-select is applied only on request; otherwise the designer's mode stays.
            if (!ismulti)
            {
                this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.One;
            }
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
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "button1", DialogResult = System.Windows.Forms.DialogResult.OK, Location = new System.Drawing.Point(12, 12) };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "button2", DialogResult = System.Windows.Forms.DialogResult.Cancel, Location = new System.Drawing.Point(12, 40) };
            this.listBox1 = new System.Windows.Forms.ListBox { Name = "listBox1", Location = new System.Drawing.Point(12, 68) };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.listBox1 });
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.ClientSize = new System.Drawing.Size(400, 116);
            this.Name = "FormSelectLst";
        }
    }
}
