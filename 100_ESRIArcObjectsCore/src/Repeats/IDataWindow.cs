/*
 * Positions, shows and refreshes a native window over COM: QueryPosition fills four ints through
 * out parameters, PutPosition takes the same four edges, Show sets visibility from a bool, and
 * Refresh takes no input. IDataGraphWindow repeats these four methods in this same order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("04DBD416-AEE2-11D1-8750-0000F8751720")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataWindow
	{
		//
		// Summary:
		//     QueryPosition
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void QueryPosition(out int Left, out int Top, out int Right, out int bottom);
		//
		// Summary:
		//     PutPosition
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void PutPosition([In] int Left, [In] int Top, [In] int Right, [In] int bottom);
		//
		// Summary:
		//     Show
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Show([In] bool Show);
		//
		// Summary:
		//     Refresh
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Refresh();
	}
}
