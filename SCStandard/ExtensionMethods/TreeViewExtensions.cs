using System.Collections.Generic;
using System.Windows.Forms;

namespace ExtensionMethods
{
	/// <summary>
	/// Helpers on the tree view: all nodes below a tree or node, and scrolling while dragging.
	/// </summary>
	public static class TreeViewExtensions
	{
		/// <summary>
		/// All nodes of the tree, depth first.
		/// </summary>
		public static List<TreeNode> Descendants(this TreeView tree)
		{
			List<TreeNode> nodes = new List<TreeNode>();
			foreach (TreeNode node in tree.Nodes)
			{
				nodes.Add(node);
				nodes.AddRange(node.Descendants());
			}
			return nodes;
		}

		/// <summary>
		/// All nodes below the node, depth first.
		/// </summary>
		public static List<TreeNode> Descendants(this TreeNode node)
		{
			List<TreeNode> nodes = new List<TreeNode>();
			foreach (TreeNode child in node.Nodes)
			{
				nodes.Add(child);
				nodes.AddRange(child.Descendants());
			}
			return nodes;
		}

		/// <summary>
		/// Scrolls the tree while something is dragged near its top or bottom edge.
		/// </summary>
		public static void Scroll(this TreeView tree)
		{
			System.Drawing.Point pt = tree.PointToClient(Cursor.Position);
			TreeNode node = tree.GetNodeAt(pt);
			if (node == null)
				return;
			if (pt.Y < 30 && node.PrevVisibleNode != null)
				node.PrevVisibleNode.EnsureVisible();
			else if (pt.Y > tree.ClientSize.Height - 30 && node.NextVisibleNode != null)
				node.NextVisibleNode.EnsureVisible();
		}
	}
}
