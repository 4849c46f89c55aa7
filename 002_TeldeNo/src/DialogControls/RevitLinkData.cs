namespace DialogControls
{
    /// <summary>
    /// Data about elements reached through a Revit link.
    /// </summary>
    internal static class RevitLinkData
    {
        /// <summary>
        /// The linked element a list item is connected to (ListItemControl's connector).
        /// </summary>
        internal class LinkedElementInfo
        {
        }
    }
}
