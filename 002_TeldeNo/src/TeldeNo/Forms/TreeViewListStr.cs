/*
 * Shows a list of separator-delimited path strings as a WinForms tree and lets the user select or
 * check nodes. The constructor splits each path into a NodeItem whose Level is its segment count
 * and whose node Tag comes from dict_type. It then links each deeper item to the item holding its
 * parent path, so "A/B/C" hangs under "A/B". When IsMulti is set, checkboxes and extra buttons are
 * shown, and "select all" writes Status = true back into the ElementLink lists held in the shared
 * dictType. Selection is tracked through the SelectedNode property, and UpdatePath can rebuild
 * _path from the selected node.
 */
namespace TeldeNo.Forms {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public class TreeViewListStr : Form {

        public string _path;
        public List<string> _lst_path_items;
        public List<ElementLink> _lst_elems;
        public List<ElementLink> _lst_elems_first;
        /// <summary>
        /// Splits every path and rejoins names in UpdatePath, so both directions use the same
        /// character.
        /// </summary>
        char separator;
        bool isRetry = false; // повторная попытка

        /// <summary>
        /// Maps each full path string to its ElementLink list. The constructor reads it and
        /// SetNodeChecked changes Status values inside it.
        /// </summary>
        Dictionary<string, List<ElementLink>> dictType; // dict_type
        /// <summary>
        /// Flat list of every parsed path; tree building matches parents by full text and level
        /// within this list.
        /// </summary>
        List<NodeItem> nodeItems;

        private System.ComponentModel.IContainer components;
        private List<TreeNode> selectedNodes;
        private TreeNode selectedNode;
        private Button button1;
        private Button button2;
        public TreeView treeView1;

        public TreeViewListStr(string title, string _assembly, List<string> _assembly_commands, char pathSeparator, bool IsMulti, Dictionary<string, List<ElementLink>> dict_type) {
            this.separator = pathSeparator; // разделитель пути
            this._path = _assembly;
            this._lst_path_items = _assembly_commands;
            this.dictType = dict_type;

            // Установка заголовка формы
            Text = title;

            // Инициализация TreeView
            this.treeView1 = new TreeView {
                Dock = DockStyle.Fill,
                CheckBoxes = IsMulti,
                FullRowSelect = true,
                HideSelection = false
            };
            this.treeView1.AfterSelect += OnAfterSelect;

            // Панель для отображения текущего пути
            var pathPanel = new Panel {
                Dock = DockStyle.Bottom,
                Height = 80,
                BackColor = System.Drawing.Color.WhiteSmoke
            };

            nodeItems = new List<NodeItem>();

            // Инициализация буфера для построения дерева (в случае если кривой excel и в пути в 1-й строке что будь кроме корневой папки)
            NodeItem firstRoot = null;

            // Заполняем пути дерева
            foreach (string __path_item in _lst_path_items) {
                // Более сложная команда
                string[] nodeParts = __path_item.Split(separator);
                // The level is the segment count, so "A/B/C" split on '/' gives level 3, with "C"
                // as the node's display name.
                int intLevel = nodeParts.Length; // уровень вложенности
                string sName = nodeParts[nodeParts.Length - 1];

                // Определяем уникальный идентификатор для узла
                Guid __guid = Guid.NewGuid();
                object __tag = __guid;
                // Each path must be a key in dict_type, since the Dictionary indexer throws on a
                // missing key. The Tag becomes the Id of the first link whose Status is true; if
                // none is, the fresh Guid stays as the Tag.
                foreach (ElementLink element in dictType[__path_item]) {
                    if (!element.Status) continue;
                    __tag = element.Id;
                    break;
                }
                var item = new NodeItem() {
                    Level = intLevel,
                    Id = __guid,
                    Node = new TreeNode(sName) { Tag = __tag }
                };
                // Keeps the full unsplit path, which is the only value used later to find a node's
                // parent.
                item.SetText(__path_item);

                // Добавляем его в список
                nodeItems.Add(item);
            }

            // Builds a tree only when at least one path has a separator. If every path is a single
            // segment, only the first path is shown as a lone root. An empty list adds no nodes at
            // all.
            if (nodeItems.Any(item => item.Level != 1)) {
                // Строим дерево
                var roots = nodeItems.Where(item => item.Level == 1);
                foreach (NodeItem rootItem in roots) {
                    // Collects every deeper descendant of this root, not just its direct children.
                    // The separator is appended so root "A" does not match "AB/C".
                    IEnumerable<NodeItem> lst_children = nodeItems.Where(itm =>
                        itm.Level > rootItem.Level &&
                        itm.GetText().StartsWith(rootItem.GetText() + separator));
                    foreach (NodeItem itm in lst_children) {
                        // Level is above 1 here, so a separator exists. For "A/B/C" this cuts to
                        // "A/B", which must belong to an item exactly one level higher.
                        string parentPath = itm.GetText().Substring(0, itm.GetText().LastIndexOf(separator));
                        IEnumerable<NodeItem> lst_parents = nodeItems.Where(itm2 =>
                            itm2.Level == itm.Level - 1 &&
                            itm2.GetText() == parentPath);

                        // Добавляем узел
                        NodeItem parent = lst_parents.FirstOrDefault();
                        // An item whose parent path is absent from the list is never added to the
                        // tree.
                        if (parent != null)
                            parent.Node.Nodes.Add(itm.Node);
                    }

                    // Добавляем узел под корнем
                    treeView1.Nodes.Add(rootItem.Node);

                    // Выпадающий список первого уровня
                    rootItem.Node.Expand();
                }
            }
            else if (_lst_path_items.Count > 0) {
                // Первый корень
                firstRoot = new NodeItem {
                    Node = new TreeNode {
                        Text = _lst_path_items[0]
                    }
                };

                // Добавляем под корень
                treeView1.Nodes.Add(firstRoot.Node);

                // Выпадающий список первого корня
                firstRoot.Node.Expand();
            }

            // Панель кнопок
            var panel = new Panel {
                Dock = DockStyle.Top,
                Height = 50,
                AutoScroll = true
            };
            // Running x position for the buttons. In multi mode they sit at 10, 150 and 290, and
            // Refresh lands at 460. Otherwise Refresh sits at 10.
            int tempXX = 10;
            if (IsMulti) {
                // Кнопка "Выделить всё"
                var btnSelectAll = new Button {
                    Text = "Выделить всю модель",
                    Location = new System.Drawing.Point(tempXX, 10),
                    Size = new System.Drawing.Size(130, 30),
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                };
                // Checks only the first root and its subtree; any further roots stay as they are.
                btnSelectAll.Click += (__sender, __e) => {
                    if (treeView1.Nodes.Count == 0)
                        return;

                    // Корневой узел
                    TreeNode root = treeView1.Nodes[0];

                    // Выбираем все узлы в дереве
                    SetNodeChecked(root, true);
                };
                Controls.Add(btnSelectAll);
                tempXX += 140;

                // Кнопка "Развернуть всё"
                var btnExpandAll = new Button {
                    Text = "Развернуть всё",
                    Location = new System.Drawing.Point(tempXX, 10),
                    Size = new System.Drawing.Size(130, 30),
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                };
                btnExpandAll.Click += (__sender, __e) => {
                    // Развернуть все
                    treeView1.ExpandAll();
                };
                Controls.Add(btnExpandAll);
                tempXX += 140;

                // Кнопка "Установить в модель"
                button1 = new Button {
                    Text = "Добавить маркеры в модель",
                    Location = new System.Drawing.Point(tempXX, 10),
                    Size = new System.Drawing.Size(160, 30)
                };
                // Only closes the form. Checks and Status changes already made stay in place.
                button1.Click += OnDoneClick;
                Controls.Add(button1);
                tempXX += 170;
            }

            // Кнопка "Обновить"
            var btnRefresh = new Button {
                Text = "Обновить",
                Location = new System.Drawing.Point(tempXX, 10),
                Size = new System.Drawing.Size(80, 30),
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
            };
            // Only shows a message box; the tree is not rebuilt.
            btnRefresh.Click += (__sender, __e) => {
                MessageBox.Show("Отмена действия, обратитесь к разработчику (кнопка Обновить)");
            };

            // Добавляем кнопки на панель
            Controls.Add(btnRefresh);


            // Добавляем элементы на форму
            Controls.Add(treeView1);
            // treeView1 is added before the docked panels, so it sits at index 0 and fills only
            // the space left after the top and bottom panels dock.
            Controls.Add(panel);
            Controls.Add(pathPanel);
        }

        /// <summary>
        /// Works depth first, so all children are handled before the node's own element list. Any
        /// exception from the lookup simply ends the work for that node.
        /// </summary>
        private void SetNodeChecked(TreeNode node, bool isChecked) {
            // Выбор родительского узла
            node.Checked = isChecked;
            foreach (TreeNode child in node.Nodes) {
                SetNodeChecked(child, isChecked);
            }

            // Добавляем всю модель неконкретному
            List<ElementLink> _ = null;
            try {
                // Picks the first list with more than one link in which every link's Id equals
                // this node's Tag. Single-link lists are never matched here.
                _ = dictType.Values.FirstOrDefault(itm => itm.Count > 1 && itm.All(elem => elem.Id.Equals(node.Tag)));
                if (_ == null) {
                    return;
                }
            }
            catch {
                return;
            }

            // Marks every link in the matched list as chosen.
            foreach (ElementLink elem in _) {
                elem.Status = true;
            }
        }

        private static void BuildPaths(object source, List<string> paths, char pathSeparator) {

        }

        // Печать дерева построенного по конкретному пути
        void AddNodeItems(TreeNode node, IEnumerable<string> names) {
            // Adds one NodeItem per name. When node is not null, all these items share that same
            // TreeNode.
            foreach (string itm2 in names) {
                nodeItems.Add(new NodeItem() {
                    Node = node ?? new TreeNode(itm2)
                });
            }
        }

        // Печать основного корня дерева из Экселевской таблицы
        TreeNode GetRootNode(NodeItem item) {
            TreeNode _ = item.Node;
            return _;
        }

        // Нажатие по элементу после формирования набора
        private void UpdatePath(object sender, TreeViewEventArgs e) {
            // Walks from the selected node up to its root, collecting texts leaf first, then
            // reverses them.
            var nodeView = treeView1.SelectedNode;
            var names = new List<string>();
            while (nodeView != null) {
                names.Add(nodeView.Text);
                nodeView = nodeView.Parent;
            }
            names.Reverse();

            // For "C" under "B" under "A" with '/', _path becomes "A/B/C". With no selection the
            // result is an empty string.
            _path = string.Join(separator.ToString(), names);
        }

        private void OnDoneClick(object sender, EventArgs e) {
            // Нажата по кнопке "Готово"
            Close();
        }

        // Обход всех вложенных узлов
        private IEnumerable<TreeNode> GetAllNodes(TreeNode node) {
            // Yields descendants in pre-order, depth first, without the starting node itself.
            foreach (TreeNode child in node.Nodes) {
                yield return child;
                foreach (TreeNode descendant in GetAllNodes(child)) {
                    yield return descendant;
                }
            }
        }

        void OnAfterCheck(object sender, TreeViewEventArgs e) {

        }

        // Событие на таблице по клику
        private void OnTableClick(object sender, EventArgs e) {

        }

        protected override void Dispose(bool disposing) {
            // Disposes the designer container only on explicit disposal and only when one exists;
            // base handles the controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void MultiSelectTreeview() {
        }

        #region Select nodes
        public List<TreeNode> SelectedNodes0 {
            get { return selectedNodes; }
            set { selectedNodes = value; }
        }

        public TreeNode SelectedNode {
            get { return selectedNode; }
            set { selectedNode = value; }
        }

        #region EventHandlers

        public void OnGotFocus(object sender, EventArgs e) {

        }

        public void OnMouseDown(object sender, MouseEventArgs e) {

        }

        public void OnMouseUp(object sender, MouseEventArgs e) {

        }

        public void OnItemDrag(object sender, ItemDragEventArgs e) {

        }

        public void OnBeforeSelect(object sender, TreeViewCancelEventArgs e) {

        }

        /// <summary>
        /// Wired to treeView1.AfterSelect in the constructor, so SelectedNode always follows the
        /// tree's current selection.
        /// </summary>
        public void OnAfterSelect(object sender, TreeViewEventArgs e) {
            SelectedNode = e.Node;
        }

        public void OnKeyDown(object sender, KeyEventArgs e) {

        }
        #endregion

        private void SelectSingleNode(TreeNode node) {

        }

        private void ClearSelectedNodes() {

        }

        private void ToggleNode(TreeNode node) {

        }

        private void SelectNode(TreeNode node, bool isSelected) {

        }

        private void HandleException(Exception exception) {

        }

        private void RefreshSelection() {

        }

        #endregion

        /// <summary>
        /// Pairs a TreeNode with its level and full path text, which are the keys the constructor
        /// uses for parent matching.
        /// </summary>
        internal class NodeItem {
            // Уровень вложенности
            public int Level { get; set; }

            // Узел ассоцированный с путем
            public TreeNode Node { get; set; }

            // Уникальный идентификатор
            public Guid Id { get; set; }

            // Путь в отобранном файле (обязательно в последней фигурной скобке)
            private Guid linkedId;
            /// <summary>
            /// Holds the full path string set by SetText, such as "A/B/C".
            /// </summary>
            private string text;

            public Guid GetId() {
                return linkedId;
            }

            public void SetId(Guid value) {
                linkedId = value;
            }

            public string GetText() {
                return text;
            }

            public void SetText(string value) {
                text = value;
            }
        }
    }
}
