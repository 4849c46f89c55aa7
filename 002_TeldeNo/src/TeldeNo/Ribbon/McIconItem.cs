namespace TeldeNo
{
    /// <summary>
    /// A ribbon theme entry's icon (Mc_Util.RibbonThemeItem, Mc_Util.App). Nothing in the code
    /// reads a member of it yet.
    /// </summary>
    public class McIconItem
    {
    }

    /// <summary>
    /// A ribbon theme entry's bitmap (Mc_Util.RibbonThemeItem, Mc_Util.App). Nothing in the code
    /// reads a member of it yet.
    /// </summary>
    public class McBitmapItem
    {
    }
}
