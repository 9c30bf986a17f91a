/*
 * Carries a hook callback's code and message parameters to HookInvoked event handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class RevHookEventArgs : EventArgs
	{
		public int   HookCode;
		public IntPtr wParam;
		public IntPtr lParam;
	}
}
