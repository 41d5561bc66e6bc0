/*
 * P/Invoke imports from user32.dll that show a window by its handle and bring it to the
 * foreground.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace IxsaNo
{
	static class User32
	{
		public const int SW_SHOWNORMAL = 1;

		[DllImport("user32.dll")]
		public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

		[DllImport("User32.dll")]
		public static extern Boolean SetForegroundWindow(IntPtr hWnd);
	}
}
