/*
 * Reading Handle forces window creation, then message 0x112D's reply must equal exactly 0x60, so
 * any extra or missing bit fails.
 */
using System;

using App.Controls;
using NativeInterop;
using Xunit;

namespace Tests
{
	public class ExplorerStyleTreeViewTests
	{
		[Fact]
		public void CreatingTheHandleTurnsOnTheExplorerExtendedStyles()
		{
			using (var tree = new ExplorerStyleTreeView())
				Assert.Equal(0x60, (int)NativeMethods.SendMessage(tree.Handle, 0x112D, IntPtr.Zero, IntPtr.Zero));
		}
	}
}
