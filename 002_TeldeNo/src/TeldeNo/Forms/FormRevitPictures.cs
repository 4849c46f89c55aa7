namespace TeldeNo.Forms
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog with five text boxes and labels for picture details; the body of each member is not
    /// shown here, so nothing is stated about what it does.
    /// </summary>
    public class FormRevitPictures : Form
    {
        private IContainer components;
        public TextBox textBox1;
        public TextBox textBox2;
        public TextBox textBox3;
        public TextBox textBox4;
        private Button button1;
        public TextBox textBox5;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Button button2;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FormRevitPictures()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void button1_Click(object a, EventArgs b)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void downl(System.Windows.Media.ImageSource source, string photolocation)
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
