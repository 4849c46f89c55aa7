using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    /// <summary>
    /// Shows parameter values for the user to choose from; the element list and parameter name are
    /// kept for the caller.
    /// </summary>
    public class FormSelectElemsFromParam : System.Windows.Forms.Form
    {
        public Document _doc;
        public UIDocument uiDoc;
        public string _nameParam;
        public IList<Element> _lstel = null;
        private IContainer components;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.ListBox listBox1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSelectElemsFromParam(Document doc, UIDocument _uiDoc, IList<string> lststr, 
            IList<Element> lstel, string nameParam)
        {
            this.InitializeComponent();
            base.Icon = Resource.MainIcon;
            this._doc = doc;
            this.uiDoc = _uiDoc;
            this._nameParam = nameParam;
            this._lstel = lstel;

            // Clears any items set up by the designer so only the given values appear.
            this.listBox1.Items.Clear();
            this.listBox1.Items.AddRange(lststr.ToArray());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
            // Both buttons only close the form; the caller reads the selection from listBox1
            // afterwards.
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button2_Click(object a, EventArgs b)
        {
            this.Close();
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
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.listBox1 });
            this.button1.Click += this.button1_Click;
            this.button2.Click += this.button2_Click;
            this.ClientSize = new System.Drawing.Size(400, 116);
            this.Name = "FormSelectElemsFromParam";
        }
    }
}
