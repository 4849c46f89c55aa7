namespace RibbonPanels
{
    /// <summary>
    /// A ribbon panel a script item stands for (ProgramItems.ScriptItem's children).
    /// </summary>
    internal class PanelDefinition
    {
    }
}
