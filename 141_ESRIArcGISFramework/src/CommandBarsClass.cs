/*
 * Wraps a COM command bar collection whose extern members the runtime forwards to the COM object
 * created from the class Guid. It creates named bars of a given type, finds items by identifier
 * and hides all toolbars at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class CommandBarsClass.

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5C396018-9B88-493C-B47D-8C6332AEDBDD")]
	[ComImport]
	public class CommandBarsClass : CommandBars, ICommandBars
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandBar Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] ESRI.ArcGIS.SystemUI.esriCmdBarType barType);

		/// <summary>
		/// noRecurse and noCreate both default to false, so Find(identifier) passes false for each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In] bool noRecurse = false, [In] bool noCreate = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void HideAllToolbars();
	}
}
