/*
 * Holds a nested data model in which a collection of elements contains element entries, each
 * element holds nodes, each node holds parameter texts, and each text holds parameters with their
 * modificators. Every level also carries an Mcp_TreeNode reference, so any item can be tied to a
 * tree. All members are auto-properties with public setters that nothing here assigns, so each
 * reads null or false until a caller sets it.
 */
using System.Collections.Generic;

namespace McProcessorNew;

//==============================================================

public class Mcp_Elements (object object_this, string Assembly_Text, List<object> Lst_Elements)
{
	#region Properties

	/// <summary>
	/// Starts null, so a caller must assign a list before adding elements.
	/// </summary>
	public List<Mcp_Element> Elements
		{
		get;
		set;
		}
	public string AllCode
		{
		get;
		set;
		}
	public bool IsValid
		{
		get
			{
			return true;
			}
		}
	public string Comments
		{
		get;
		set;
		}
	public List<Mcp_Node> Nodes
		{
		get;
		set;
		}
	public Mcp_TreeNode TreeNode
		{
		get;
		set;
		}
	#endregion Properties

	#region Functions

	private Mcp_Element CreateElement (object element)
		{
		return null;
		}
	#endregion Functions
	}

//==============================================================

public class Mcp_Element (object _Element, List<Mcp_Node> _Nodes, Mcp_TreeNode _TreeNodeParent)
{
	#region Properties

	public object Element
		{
		get;
		set;
		}
	public object ThisElement
		{
		get;
		set;
		}
	/// <summary>
	/// Nodes here is a separate list from Mcp_Elements.Nodes; setting one does not fill the other.
	/// </summary>
	public List<Mcp_Node> Nodes
		{
		get;
		set;
		}
	public Mcp_TreeNode TreeNode
		{
		get;
		set;
		}
	#endregion Properties
	}

//==============================================================

/// <summary>
/// Класс присваиваемого параметра.
/// </summary>
public class Mcp_Node ()
{
	#region Properties

	public string Name
		{
		get;
		set;
		}
	public string Comments
		{
		get;
		set;
		}
	public string Formula
		{
		get;
		set;
		}
	public string Value
		{
		get;
		set;
		}
	/// <summary>
	/// Null until assigned, like every list property in this model.
	/// </summary>
	public List<Mcp_ParText> ParTexts
		{
		get;
		set;
		}
	public Mcp_TreeNode TreeNode
		{
		get;
		set;
		}
	#endregion
	}

//==============================================================

public class Mcp_ParText (string _Comments, string _Formula, Mcp_TreeNode _TreeNodeParent)
{
	#region Properties

	public string Formula
		{
		get;
		set;
		}
	public string Comments
		{
		get;
		set;
		}
	public List<Mcp_Parameter> Parameters
		{
		get;
		set;
		}
	/// <summary>
	/// Texts pairs with Parameters, with the same types as the return value and out value of
	/// ParseFormula.
	/// </summary>
	public List<string> Texts
		{
		get;
		set;
		}
	public Mcp_TreeNode TreeNode
		{
		get;
		set;
		}
	#endregion

	#region Functions

	private List<Mcp_Parameter> ParseFormula (string formula, out List<string> texts)
		{
		texts = null;
		return null;
		}
	#endregion
	}

//==============================================================

public class Mcp_Parameter (string _Formula, Mcp_TreeNode _TreeNodeParent)
{
	#region Properties

	public string Value
		{
		get;
		set;
		}
	public string Formula
		{
		get;
		set;
		}
	public string Name
		{
		get;
		set;
		}
	/// <summary>
	/// Each parameter owns its own modificator list, the deepest level of the model.
	/// </summary>
	public List<Mcp_Modificator> Modificators
		{
		get;
		set;
		}
	public Mcp_TreeNode TreeNode
		{
		get;
		set;
		}
	#endregion
	}

//==============================================================
