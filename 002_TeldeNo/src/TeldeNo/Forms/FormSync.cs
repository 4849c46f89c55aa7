namespace TeldeNo.Forms
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Form holding a single tree view; its content is filled in elsewhere.
    /// </summary>
    public class FormSync : Form
    {
        private IContainer components;
        private TreeView treeView1;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormSync()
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
        }
    }
}
