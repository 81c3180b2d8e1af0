/*
 * Shows a window filled with an ExplorerStyleTreeView of folders under the first argument, or the
 * current directory if none.
 */
using System;
using System.IO;
using System.Windows.Forms;

using App.Controls;

namespace App
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			var tree = new ExplorerStyleTreeView { Dock = DockStyle.Fill };
			tree.Nodes.Add(Load(new DirectoryInfo(Path.GetFullPath(args.Length > 0 ? args[0] : "."))));
			var form = new Form();
			form.Controls.Add(tree);
			Application.Run(form);
		}

		private static TreeNode Load(DirectoryInfo folder)
		{
			var node = new TreeNode(folder.Name);
			// Recurses depth-first, so every subfolder loads before the window appears.
			foreach (var subfolder in folder.GetDirectories()) node.Nodes.Add(Load(subfolder));
			return node;
		}
	}
}
