using System.IO;
using System.Windows.Forms;

namespace TeldeNo.Forms.McUApp
{
	/// <summary>The designer part of the tab/group/key tree: the tree, its menus and the folder browser its code uses.</summary>
	public partial class UP_TreeViewUtils
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			imageList1 = new ImageList(components);
			imageList2 = new ImageList(components);
			folderBrowserDialog1 = new FolderBrowserDialog();
			contextMenuStrip1 = Menu("Import");
			contextMenuStrip2 = Menu("Rename", "Add", "Add part");
			contextMenuStrip3 = Menu("Add group");
			contextMenuStrip4 = Menu();
			contextMenuStrip5 = Menu();
			contextMenuStrip6 = Menu("Edit key name", "Rename", "Add", "Add part", "Add Key");
			contextMenuStrip7 = Menu();
			foreach (ContextMenuStrip menu in new[] { contextMenuStrip1, contextMenuStrip2, contextMenuStrip6 })
			{
				menu.ItemClicked += ImportMenu_ItemClicked;
				menu.ItemClicked += AddPartMenu_ItemClicked;
				menu.ItemClicked += AddMenu_ItemClicked;
				menu.ItemClicked += RenameMenu_ItemClicked;
				menu.ItemClicked += AddKeyMenu_ItemClicked;
				menu.ItemClicked += EditKeyMenu_ItemClicked;
				menu.Closing += Menu_Closing;
			}
			contextMenuStrip2.Opening += ContextMenu_Opening;
			contextMenuStrip6.Opening += ContextMenu_Opening;
			contextMenuStrip3.ItemClicked += AddGroupMenu_ItemClicked;
			contextMenuStrip3.Opening += GroupMenu_Opening;
			treeView1 = new TreeView { Name = "treeView1", Dock = DockStyle.Fill, AllowDrop = true, ContextMenuStrip = contextMenuStrip2 };
			treeView1.ItemDrag += TreeView_ItemDrag;
			treeView1.DragEnter += TreeView_DragEnter;
			treeView1.DragDrop += TreeView_DragDrop;
			treeView1.LostFocus += TreeView_LostFocus;
			treeView1.AfterSelect += TreeView_AfterSelect;
			Controls.Add(treeView1);
			ClientSize = new System.Drawing.Size(400, 500);
			Name = "UP_TreeViewUtils";
		}

		private ContextMenuStrip Menu(params string[] items)
		{
			var menu = new ContextMenuStrip(components);
			foreach (string item in items)
				menu.Items.Add(item);
			return menu;
		}

		/// <summary>Adds a chosen folder's tree under the node; the folder becomes the selected path.</summary>
		private void Import(TreeNode node)
		{
			if (node == null || folderBrowserDialog1.ShowDialog() != DialogResult.OK)
				return;
			_TreeNode_Selected_path = folderBrowserDialog1.SelectedPath;
			node.Nodes.Add(CreateDirectoryNode(new DirectoryInfo(folderBrowserDialog1.SelectedPath)));
			treeView1.ExpandAll();
		}

		/// <summary>Which part of the tree the node is: tab, group, part or key.</summary>
		private string GetNodeDescription(TreeNode node)
		{
			switch (node.Level)
			{
				case 0: return "Tab";
				case 1: return "Group";
				case 2: return "Part";
				default: return "Key";
			}
		}
	}
}
