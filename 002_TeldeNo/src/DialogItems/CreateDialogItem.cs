namespace DialogItems
{
    /// <summary>The dialog a <see cref="TeldeNo.WPForm.Form_TextBoxComboBox"/> is built for; the window reads none of it.</summary>
    internal class CreateDialogItem
    {
    }
}
