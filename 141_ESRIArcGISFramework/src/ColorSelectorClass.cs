/*
 * Wraps a creatable COM color selector whose extern members the runtime forwards to the COM object
 * created from the class Guid. It serves both IColorBrowser and IColorSelector, so one object
 * answers either interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Framework
{
	// This file contains the class ColorSelectorClass.

	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("93051635-F841-11D2-9F36-00C04F6BC709")]
	[ComImport]
	public class ColorSelectorClass : ColorSelector, IColorBrowser, IColorSelector
	{
		/// <summary>
		/// Public DoModal answers IColorBrowser; IColorSelector.DoModal is a separate explicit
		/// member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Reachable only through an IColorSelector reference, since it is an explicit
		/// implementation.
		/// </summary>
		extern ESRI.ArcGIS.Display.IColor IColorSelector.Color
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern bool IColorSelector.DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);

		/// <summary>
		/// Takes the parent rectangle as four separate ints plus a flag rather than a tagRECT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InitPopupPosition([In] int parentLeft, int parentTop, int parentRight, int parentBottom, bool aboveParent);
	}
}
