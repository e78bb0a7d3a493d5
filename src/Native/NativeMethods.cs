/*
 * Declares Win32 calls for posting window messages, flushing the DNS resolver cache, and
 * registering and unregistering global hotkeys.
 */
using System;
using System.Runtime.InteropServices;

namespace pc_dorsafen.Native
{
	internal class NativeMethods
	{
		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

		[DllImport("dnsapi.dll", EntryPoint = "DnsFlushResolverCache")]
		public static extern uint DnsFlushResolverCache();

		/// <summary>
		/// SetLastError lets a caller read the Win32 error code when registration returns false.
		/// </summary>
		[DllImport("user32", SetLastError = true)]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

		[DllImport("user32", SetLastError = true)]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
	}
}
