namespace McProcessorNew
{
    /// <summary>
    /// The node of the formula tree that an element, node, parameter text, parameter or
    /// modificator of the formula model hangs under (their TreeNode).
    /// </summary>
    public class Mcp_TreeNode
    {
    }
}
