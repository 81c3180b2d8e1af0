/*
 * A tree view that double-buffers its painting and, once its native window exists, applies a
 * window theme and, only if that succeeds, turns on extended tree-view style bits.
 */
using System;
using System.Windows.Forms;

using NativeInterop;
using Theming;

namespace App.Controls
{
	internal sealed class ExplorerStyleTreeView : TreeView
	{
		private const uint TVM_SETEXTENDEDSTYLE = 0x112C;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ExplorerStyleTreeView()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			DoubleBuffered = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// SetWindowTheme returns an HRESULT, where a negative value means failure, so the
			// extended style is skipped.
			if (NativeMethods.SetWindowTheme(Handle, ThemeConstants.GetValue(0), null) < 0) return;
			// Passing the same value as mask and style sets those bits and leaves other extended
			// styles unchanged.
			NativeMethods.SendMessage(Handle, TVM_SETEXTENDEDSTYLE, 96, 96);
		}
	}
}
