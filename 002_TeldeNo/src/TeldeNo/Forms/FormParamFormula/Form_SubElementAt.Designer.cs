namespace TeldeNo.Forms.FormParamFormula
{
    public partial class Form_SubElementAt : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Button button1;
        private global::System.Windows.Forms.Label lbl_message_box;
        private global::System.Windows.Forms.RichTextBox richTextBox_msg;
    }
}
