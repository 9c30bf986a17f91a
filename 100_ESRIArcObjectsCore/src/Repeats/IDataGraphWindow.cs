/*
 * Extends IDataWindow for a graph window; the four inherited methods are declared again with new
 * because a COM import interface gets vtable slots only for the members it declares itself, and
 * the base slots must come first in the same order. Reordering or dropping them would send each
 * call to the wrong native method.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("36DDD84E-D5DC-11D3-A65E-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphWindow : IDataWindow
	{
		//
		// Summary:
		//     QueryPosition
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
		//
		// Summary:
		//     PutPosition
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
		//
		// Summary:
		//     Show
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Show([In] bool Show);
		//
		// Summary:
		//     Refresh
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		new void Refresh();
	}
}
