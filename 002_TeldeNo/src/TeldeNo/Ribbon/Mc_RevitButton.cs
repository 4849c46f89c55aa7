namespace TeldeNo
{
    /// <summary>
    /// A host ribbon button as the add-in lists it (Mc_Category.GetRevitButtons, RibbonButton2).
    /// </summary>
    public class Mc_RevitButton
    {
    }
}
