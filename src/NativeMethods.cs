/*
 * Exposes the Windows user32 call that reports a key's current state.
 */
using System.Runtime.InteropServices;

internal static class NativeMethods
{
	[DllImport("user32.dll")]
	public static extern short GetAsyncKeyState(int vKey);
}
