namespace TeldeNo
{
    /// <summary>
    /// A ribbon button record listed by Mc_Category.GetRevitButtons.
    /// </summary>
    public class Mc_RevitButton
    {
    }
}
