/*
 * Holds a formula-type modifier: the name passed in is kept in Comments, alongside the formula
 * text, the parent tree node and a list of parameter texts that starts empty.
 */
using System;
using System.Collections.Generic;

namespace McProcessorNew
{
    public class Mcp_Modificator
    {
        public Mcp_ModificType Type { get; set; }
        public string Comments { get; set; }
        public string Formula { get; set; }
        public List<Mcp_ParText> ParTexts { get; set; }
        public Mcp_TreeNode TreeNode { get; set; }

        public Mcp_Modificator(string _Name, string _Formula, Mcp_TreeNode _TreeNodeParent)
        {
            this.Type = Mcp_ModificType.formula;
            this.Comments = _Name;
            this.Formula = _Formula;
            this.TreeNode = _TreeNodeParent;

            this.ParTexts = new List<Mcp_ParText>();
        }
    }
}
