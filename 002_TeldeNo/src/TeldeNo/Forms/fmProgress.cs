/*
 * A Windows Forms progress dialog. Its progress bar and description label are public so callers
 * can update them, and it exposes a read-only Cancel flag.
 */
#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace TeldeNo.Forms
{
	public class fmProgress : Form
	{
        /// <summary>
        /// Starts false, and callers read it only through Cancel.
        /// </summary>
        bool _cancel = false;
        private System.ComponentModel.IContainer components = null;
        private Button button1;
        /// <summary>
        /// Public so outside code can set progress values directly.
        /// </summary>
        public ProgressBar progressBar1;
        public Label lblDescription;
        public bool Cancel => _cancel;
		public fmProgress()
        { }
		private void button1_Click(object sender, EventArgs e)
        { }
		void fmProgress_FormClosing(object sender, FormClosingEventArgs e)
        { }
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		private void InitializeComponent()
        { }
	}
}
