// Stand-in for DevComponents.AdvTree (part of the commercial DotNetBar suite): a tree control showing Nodes.
// A node's text is its cells' text, its image the node's image beside its cells' images;
// changes to Node.Nodes show at once.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.AdvTree
{
    public class Cell
    {
        internal Node Owner;
        private string text;

        public Cell()
        {
            Images = new CellImages(this);
        }

        public CellImages Images { get; private set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.Refresh();
            }
        }
    }

    public class CellImages
    {
        private readonly Cell cell;
        private Image image;

        internal CellImages(Cell cell)
        {
            this.cell = cell;
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (cell.Owner != null)
                    cell.Owner.Refresh();
            }
        }
    }

    public class CellCollection : Collection<Cell>
    {
        private readonly Node owner;

        internal CellCollection(Node owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Cell item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.Refresh();
        }
    }

    /// <summary>The nodes of a tree or of a node, shown in the tree as they change.</summary>
    public class NodeCollection : Collection<Node>
    {
        private readonly Node owner;
        private readonly TreeNodeCollection view;

        internal NodeCollection(Node owner, TreeNodeCollection view)
        {
            this.owner = owner;
            this.view = view;
        }

        protected override void InsertItem(int index, Node item)
        {
            item.Parent = owner;
            item.Owner = this;
            base.InsertItem(index, item);
            view.Insert(index, item.View);
            item.Refresh();
        }

        protected override void RemoveItem(int index)
        {
            Node item = this[index];
            base.RemoveItem(index);
            view.RemoveAt(index);
            item.Parent = null;
            item.Owner = null;
        }

        protected override void SetItem(int index, Node item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

    public class Node
    {
        internal readonly TreeNode View = new TreeNode();
        internal NodeCollection Owner;
        private Image image;

        public Node()
        {
            View.Tag = this;
            Nodes = new NodeCollection(this, View.Nodes);
            Cells = new CellCollection(this);
            Cells.Add(new Cell());
        }

        public NodeCollection Nodes { get; private set; }
        public CellCollection Cells { get; private set; }
        public Node Parent { get; internal set; }
        public object Tag { get; set; }
        /// <summary>
        /// Kept and ignored: this tree offers no in-place editing, while the DotNetBar tree can let
        /// the user edit the text of an Editable node.
        /// </summary>
        public bool Editable { get; set; }

        public int Index
        {
            get { return Owner == null ? -1 : Owner.IndexOf(this); }
        }

        /// <summary>The text of the node's own cell.</summary>
        public string Text
        {
            get { return Cells[0].Text; }
            set { Cells[0].Text = value; }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Refresh();
            }
        }

        public bool Expanded
        {
            get { return View.IsExpanded; }
            set
            {
                if (value)
                    View.Expand();
                else
                    View.Collapse();
            }
        }

        internal void Refresh()
        {
            View.Text = string.Join(" ", Cells.Select(c => c.Text).Where(t => !string.IsNullOrEmpty(t)));
            AdvTree tree = View.TreeView as AdvTree;
            if (tree != null)
                View.ImageKey = View.SelectedImageKey = tree.ImageKeyOf(this);
            foreach (Node child in Nodes)
                child.Refresh();
        }

        internal Image[] Images
        {
            get { return new[] { image }.Concat(Cells.Skip(1).Select(c => c.Images.Image)).Where(i => i != null).ToArray(); }
        }
    }

    public class AdvTreeNodeEventArgs : EventArgs
    {
        public AdvTreeNodeEventArgs(Node node)
        {
            Node = node;
        }

        public Node Node { get; private set; }
    }

    public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);

    /// <summary>
    /// Built on the Windows Forms TreeView, unlike the DotNetBar tree, so a node shows as one line
    /// of joined text with one image slot 32 pixels wide, and its cells are not laid out as
    /// columns.
    /// </summary>
    public class AdvTree : TreeView
    {
        public AdvTree()
        {
            HideSelection = false;
            ImageList = new ImageList { ImageSize = new Size(32, 16), ColorDepth = ColorDepth.Depth32Bit };
            Nodes = new NodeCollection(null, base.Nodes);
        }

        public new NodeCollection Nodes { get; private set; }

        public event AdvTreeNodeEventHandler AfterNodeSelect;

        public new Node SelectedNode
        {
            get { return base.SelectedNode == null ? null : (Node)base.SelectedNode.Tag; }
            set { base.SelectedNode = value == null ? null : value.View; }
        }

        /// <summary>The key of the node's images drawn side by side, added to the image list once.</summary>
        internal string ImageKeyOf(Node node)
        {
            Image[] images = node.Images;
            string key = string.Join("|", images.Select(i => i.GetHashCode().ToString()));
            if (!ImageList.Images.ContainsKey(key))
            {
                Bitmap bitmap = new Bitmap(32, 16);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // At most two images fit the slot, so a third cell image is left out, while
                    // the DotNetBar tree draws the image of each cell.
                    for (int i = 0; i < images.Length && i < 2; i++)
                        g.DrawImage(images[i], i * 16, 0, 16, 16);
                }
                ImageList.Images.Add(key, bitmap);
            }
            return key;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (AfterNodeSelect != null)
                AfterNodeSelect(this, new AdvTreeNodeEventArgs(SelectedNode));
        }
    }
}
