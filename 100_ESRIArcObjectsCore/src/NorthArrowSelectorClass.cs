/*
 * Exposes a native COM style selector. It collects styles, shows a modal dialog under a parent
 * window, and receives the property sheet's OnApply callback. Each call goes to the COM class
 * named by the Guid attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(2)]
	[Guid("A340840D-797F-11D2-87D4-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class NorthArrowSelectorClass : ESRI.ArcObjects.Core.NorthArrowSelector, IStyleSelector, IComPropertySheetEvents
	{
		/// <summary>
		/// Styles go in and come out as raw IUnknown pointers. GetStyle picks one by Index, and
		/// AddStyle reports the outcome as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool AddStyle([In][MarshalAs(UnmanagedType.IUnknown)] object Style);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object GetStyle([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool DoModal([In][ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnApply();
	}
}
