/*
 * A Windows Forms form holding one button, one list view and a components container; Dispose
 * passes straight to the base form, and the remaining members have empty bodies.
 */
using System;
using System.Windows.Forms;

namespace TeldeNo.Forms
{
    public class Form1 : Form
    {
        /// <summary>
        /// Starts as null, and Dispose never reads it, so nothing is released through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button button1;
        private ListView listView1;
        public Form1()
        { }
        void list(string path, string[] extensions , string[] param)
        { }
        private void button1_Click(object sender, EventArgs e)
        { }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        { }
    }
}
