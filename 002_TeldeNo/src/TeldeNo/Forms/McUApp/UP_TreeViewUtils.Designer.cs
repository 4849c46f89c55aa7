using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.UI;
using Newtonsoft.Json;

namespace TeldeNo.Forms.McUApp
{
	public partial class UP_TreeViewUtils : Form
	{
		public static string _TreeNode_Selected_path;

		private string _text1;

		private string _text2;

		private string _text3;

		private string _text4;

		private string _text5;

		private string _text6;

		private string _text7;

		private string _rootFolder;

		private string _text8;

		private string _text9;

		private string _text10;

		private string _text11;

		private string _text12;

		private string _text13;

		private string _text14;

		private string _text15;

		private string _text16;

		private string _text17;

		private string Button_Edit;

		private string _text18;

		private string _text19;

		private string _dragFormat;

		private string _dragSourceFormat;

		private string _keyLabel;

		private string _addKeyLabel;

		private ImageList imageList1;

		private IContainer components;

		private ContextMenuStrip contextMenuStrip1;

		private ContextMenuStrip contextMenuStrip2;

		private ContextMenuStrip contextMenuStrip3;

		private ContextMenuStrip contextMenuStrip4;

		private ContextMenuStrip contextMenuStrip5;

		private ContextMenuStrip contextMenuStrip6;

		private ContextMenuStrip contextMenuStrip7;

		private ImageList imageList2;

		public TreeView treeView1;

		private FolderBrowserDialog folderBrowserDialog1;

		private void AddDirectoryTree(TreeView treeView, string path)
		{
			TreeNode treeNode = CreateDirectoryNode(new DirectoryInfo(path));
			treeNode.Checked = true;
			treeView.Nodes.Add(treeNode);
		}

		private TreeNode CreateDirectoryNode(DirectoryInfo directory)
		{
			TreeNode treeNode = new TreeNode(directory.Name);
			treeNode.Tag = directory.FullName;
			try
			{
				DirectoryInfo[] directories = directory.GetDirectories();
				foreach (DirectoryInfo subDirectory in directories)
				{
					treeNode.Nodes.Add(CreateDirectoryNode(subDirectory));
				}
			}
			catch
			{
			}
			return treeNode;
		}

		public UP_TreeViewUtils()
		{
			InitializeComponent();
		}

		private void ReplacePlaceholders(TreeNodeCollection nodes, string folder)
		{
			string filePath = Path.Combine(folder, nodes.ToString());
			foreach (TreeNode item in nodes)
			{
				ReplaceInFile(filePath, "{{CustomPartitionLetter}}" + item.Text, item.Text);
			}
		}

		private void ImportMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Import" == e.ClickedItem.Text)
			{
				Import(treeView1.SelectedNode);
			}
		}

		private void AddGroupMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Add group" == e.ClickedItem.Text)
			{
				using (Mc_UApp_Name mc_UApp_Name = new Mc_UApp_Name("Nový název tabu", "", "", isNumber: false, isStacked: true, isCheckedStacked: false))
				{
					mc_UApp_Name.ShowDialog();
					string text = mc_UApp_Name._name;
					if (text == null)
					{
						return;
					}
					if (text != "")
					{
						if (treeView1.SelectedNode == null)
						{
							MessageBox.Show("Nejdříve vyberte parent group kam tab chcete dát! (klikněte, aby byl zelenej)");
							return;
						}
						SaveTree(treeView1.SelectedNode, mc_UApp_Name.checkBox1.Checked, isGroup: true);
						treeView1.SelectedNode.Nodes.Add(text);
						treeView1.ExpandAll();
						treeView1.SelectedNode = null;
					}
				}
			}
		}

		private void AddPartMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Add part" == e.ClickedItem.Text)
			{
				if (treeView1.Nodes.Count == 0)
				{
					MessageBox.Show("Chybí root tab. Kontaktuj quavevia.");
					return;
				}
				if (treeView1.SelectedNode == null)
				{
					MessageBox.Show("Nejdříve vyberte parent group kam tab chcete dát! (klikněte, aby byl zelenej)");
					return;
				}
				SaveTree(treeView1.SelectedNode, stacked: false, isGroup: false);
				treeView1.SelectedNode.Nodes.Add("");
				TreeNode selectedNode = treeView1.SelectedNode;
				for (int i = 0; i < 999; i++)
				{
					if (selectedNode.Text == i + "")
					{
						treeView1.SelectedNode.LastNode.Text = i + "";
					}
				}
				treeView1.ExpandAll();
				treeView1.SelectedNode = null;
			}
		}

		private void AddMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Add" == e.ClickedItem.Text)
			{
				using (Mc_UApp_Name mc_UApp_Name = new Mc_UApp_Name("Nové jménu části poznatku (Python kód)", "", "", isNumber: false, isStacked: false, isCheckedStacked: false))
				{
					mc_UApp_Name.ShowDialog();
					string text = mc_UApp_Name._name;
					if (text == null)
					{
						return;
					}
					if (!(text == ""))
					{
						if (treeView1.SelectedNode == null)
						{
							MessageBox.Show("Nejdříve vyberte parent group kam tab chcete dát! (klikněte, aby byl zelenej)");
							return;
						}
						SaveTree(treeView1.SelectedNode, stacked: false, isGroup: false);
						treeView1.SelectedNode.Tag = "";
						treeView1.SelectedNode.ForeColor = Color.Green;
						treeView1.SelectedNode.Text = text;
						treeView1.ExpandAll();
						treeView1.SelectedNode = null;
					}
				}
			}
		}

		private void RenameMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Rename" == e.ClickedItem.Text)
			{
				if (treeView1.SelectedNode == null)
				{
					MessageBox.Show("Nejdříve vyberte parent group kam tab chcete dát! (klikněte, aby byl zelenej)");
					return;
				}
				using (Mc_UApp_Name mc_UApp_Name = new Mc_UApp_Name("Nový název", treeView1.SelectedNode.Text, "", isNumber: false, isStacked: false, isCheckedStacked: false))
				{
					mc_UApp_Name.ShowDialog();
					string text = mc_UApp_Name._name;
					if (text == null)
					{
						return;
					}
					if (text != "")
					{
						SaveTree(treeView1.SelectedNode, stacked: false, isGroup: false);
						treeView1.SelectedNode.Text = text;
						treeView1.ExpandAll();
						treeView1.SelectedNode = null;
					}
				}
			}
		}

		private void SaveTree(TreeNode node, bool stacked, bool isGroup)
		{
			if (treeView1.Nodes.Count != 0)
			{
				if (treeView1.Nodes[0].Text != "Flashcard")
				{
					return;
				}
				if (treeView1.Nodes[0].Text != "part")
				{
					return;
				}
			}
			using (StreamWriter streamWriter = new StreamWriter(_TreeNode_Selected_path + "\\Resources\\XML_list.txt", append: false))
			{
				streamWriter.Write("");
			}
		}

		private void SaveKeyList(TreeNode node)
		{
			List<string> list = new List<string>();
			foreach (TreeNode child in node.Nodes)
			{
				string name = child.Name;
				if (name + "" != "0" && name + "" != "1" && name + "" != "2" && name + "" != "3" && name + "" != "4" && name + "" != "5" && name + "" != "6" && name + "" != "7" && name + "" != "8" && name + "" != "9")
				{
					list.Add(name);
				}
			}
			SettingsStore.Registry.Value("Key_List", JsonConvert.SerializeObject(list, Formatting.Indented));
		}

		private string GetTextAfterColon(string text)
		{
			string prefix = text.Substring(0, text.IndexOf(":"));
			return text.Substring(prefix.Length + 1, text.Length - (prefix.Length + 1));
		}

		private void RemoveChildNode(TreeNode parent, TreeNode child)
		{
			parent.Nodes.Remove(child);
		}

		private void DeselectNode(TreeNode node)
		{
			if (node == treeView1.SelectedNode)
			{
				_TreeNode_Selected_path = "";
				treeView1.SelectedNode = null;
			}
		}

		private void AddNodeTo(TreeNode parent, TreeNode node)
		{
			if (parent != null)
			{
				parent.Nodes.Add(node.Text);
			}
			else
			{
				treeView1.Nodes.Add(node.Text);
			}
		}

		private void AddKeyMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Add Key" == e.ClickedItem.Text)
			{
				List<string> list = new List<string>();
				foreach (TreeNode child in treeView1.SelectedNode.Nodes)
				{
					string text = child.Text;
					if (text + "" != "0" && text + "" != "1" && text + "" != "2" && text + "" != "3" && text + "" != "4" && text + "" != "5" && text + "" != "6" && text + "" != "7" && text + "" != "8" && text + "" != "9")
					{
						list.Add(text);
					}
				}
				SettingsStore.Registry.Value("Key_List", JsonConvert.SerializeObject(list, Formatting.Indented));
			}
		}

		private void EditKeyMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if ("Edit key name" == e.ClickedItem.Text && SettingsStore.Registry.Value("Key_List", "") != "ERROR")
			{
				List<string> deserializeObject = JsonConvert.DeserializeObject<List<string>>(SettingsStore.Registry.Value("Key_List", ""));
				using (Mc_UApp_Name mc_UApp_Name = new Mc_UApp_Name("Nový název keyu", treeView1.SelectedNode.Text, "", isNumber: false, isStacked: false, isCheckedStacked: false))
				{
					mc_UApp_Name.ShowDialog();
					string text = mc_UApp_Name._name;
					bool flag = false;
					foreach (string item in deserializeObject)
					{
						if (text == item + "")
						{
							flag = true;
							break;
						}
					}
					if (text != null && text != "" && !flag)
					{
						TreeNode selectedNode = treeView1.SelectedNode;
						selectedNode.Text = text + "";
						selectedNode.Name = text;
					}
				}
			}
		}

		private void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void TreeView_DragEnter(object sender, DragEventArgs e)
		{
			if (CanDrop(treeView1.SelectedNode, (TreeNode)e.Data.GetData(_dragFormat)) || CanDrop(treeView1.SelectedNode, (TreeNode)e.Data.GetData(_dragSourceFormat)))
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void TreeView_DragCopy(object sender, DragEventArgs e)
		{
			TreeNode node = (TreeNode)e.Data.GetData(_dragFormat);
			AddNodeTo(treeView1.SelectedNode, node);
		}

		private void TreeView_DragDrop(object sender, DragEventArgs e)
		{
			TreeNode dropTarget = treeView1.GetNodeAt(treeView1.PointToClient(new Point(e.X, e.Y)));
			if (dropTarget == null)
			{
				return;
			}
			TreeNode treeNode = (TreeNode)e.Data.GetData(_dragFormat);
			object obj = e.Data.GetData(_dragSourceFormat);
			if (obj != null)
			{
				TreeNode sourceNode = (TreeNode)obj;
				RemoveChildNode(treeNode.Parent, sourceNode);
			}
			AddNodeTo(dropTarget, treeNode);
		}

		private bool CanDrop(TreeNode target, TreeNode node)
		{
			if (target != null && target.Parent != null && node != null && !target.FullPath.Contains(node.FullPath))
			{
				return string.Compare(target.Parent.FullPath, node.FullPath) != 0;
			}
			return false;
		}

		private void TreeView_LostFocus(object sender, EventArgs e)
		{
			if (treeView1.SelectedNode != null)
			{
				treeView1.SelectedNode = null;
				_TreeNode_Selected_path = "";
			}
		}

		private void EditMode_Changed(object sender, EventArgs e)
		{
			if ("edit" == Button_Edit)
			{
				treeView1.ContextMenuStrip = contextMenuStrip6;
			}
			else
			{
				treeView1.ContextMenuStrip = null;
			}
		}

		private void ContextMenu_Opening(object sender, CancelEventArgs e)
		{
			string text = contextMenuStrip2.SourceControl + "";
			if (treeView1.SelectedNode == null)
			{
				e.Cancel = true;
				return;
			}
			if (text == "dataGridView2_ToolStrip")
			{
				if (treeView1.SelectedNode.Level != 2)
				{
					if (treeView1.SelectedNode.Level >= 3)
					{
						contextMenuStrip2.Items[2].Visible = false;
					}
					else
					{
						contextMenuStrip2.Items[2].Visible = true;
					}
					contextMenuStrip2.Items[0].Text = "Rename '" + treeView1.SelectedNode.Text + "' part";
				}
				else
				{
					e.Cancel = true;
				}
				return;
			}
			if (text == "xxOxu")
			{
				if (treeView1.SelectedNode.Level == 0)
				{
					_addKeyLabel = treeView1.SelectedNode.Tag + " (Folder)";
				}
				else
				{
					_addKeyLabel = treeView1.SelectedNode.Tag + " (" + GetNodeDescription(treeView1.SelectedNode) + ")";
				}
				contextMenuStrip6.Items[4].Text = "Add key pro: " + _addKeyLabel;
			}
			else
			{
				if (text != "FiyxE")
				{
					return;
				}
				if (treeView1.SelectedNode.Level >= 0)
				{
					_keyLabel = treeView1.SelectedNode.Tag + " (Folder)";
				}
				else
				{
					_keyLabel = treeView1.SelectedNode.Tag + " (" + GetNodeDescription(treeView1.SelectedNode) + ")";
				}
				if (treeView1.SelectedNode.Tag != null && treeView1.SelectedNode.Tag + "" != "")
				{
					contextMenuStrip6.Items[0].Text = "Edit key name ('" + treeView1.SelectedNode.Tag + "')";
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void GroupMenu_Opening(object sender, CancelEventArgs e)
		{
			if (treeView1.SelectedNode == null)
			{
				e.Cancel = true;
			}
			else if (treeView1.SelectedNode.Level == 0)
			{
				contextMenuStrip3.Items[0].Visible = false;
			}
			else
			{
				contextMenuStrip3.Items[0].Visible = true;
			}
		}

		public static void ReplaceInFile(string filePath, string searchText, string replaceText)
		{
			string contents = File.ReadAllText(filePath);
			File.WriteAllText(filePath, contents.Replace(searchText, replaceText));
		}

		private void ResetSelectedPath()
		{
			_TreeNode_Selected_path = "";
		}

		private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if ((e.Action == TreeViewAction.Unknown || e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard) && treeView1.SelectedNode != null && treeView1.SelectedNode.Level != 1)
			{
				treeView1.SelectedNode = null;
				_TreeNode_Selected_path = "";
			}
		}

		private void DeleteNode(TreeNode node)
		{
			DeselectNode(node);
			RemoveChildNode(node.Parent, node);
		}

		private void Menu_Closing(object sender, CancelEventArgs e)
		{
			if (e.Cancel && treeView1.SelectedNode != null)
			{
				treeView1.SelectedNode = null;
				_TreeNode_Selected_path = "";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		static UP_TreeViewUtils()
		{
			_TreeNode_Selected_path = "";
		}
	}
}
