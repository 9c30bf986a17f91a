/*
 * Carries a hook callback's code with its wParam and lParam values to event handlers.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.BaseClasses
{
	[ComVisible(false)]
	public class HookEventArgs:System.EventArgs
	{
    public int HookCode;
    public IntPtr wParam;
    public IntPtr lParam;
    public HookEventArgs() {}
	}
}
