/*
 * Declares Win32 P/Invoke signatures for theming windows, sending window messages, and extracting
 * and freeing icons.
 */
using System.Runtime.InteropServices;
namespace NativeInterop
{
    internal static class NativeMethods
    {
        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        internal static extern int SetWindowTheme(nint hWnd, string subAppName, string subIdList);

        [DllImport("user32", CharSet = CharSet.Auto)]
        internal static extern nint SendMessage(nint hWnd, uint msg, nint wParam, nint lParam);

        /// <summary>
        /// ExactSpelling binds the ANSI-named export directly, so CharSet.Ansi must match it; each
        /// icon handle written to the ref parameters needs a later DestroyIcon call.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        internal static extern int ExtractIconExA(string fileName, int iconIndex, ref nint largeIcon, ref nint smallIcon, int iconCount);

        [DllImport("user32.dll", SetLastError = true)]
        internal static extern bool DestroyIcon(nint handle);
    }
}
