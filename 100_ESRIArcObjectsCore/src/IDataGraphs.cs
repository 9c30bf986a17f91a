/*
 * Manages a native collection of IDataGraph objects over COM: Create returns a new graph
 * interface, Add and Remove take one graph, RemoveAt drops one by position, and Reset acts on the
 * whole collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("BBC88496-DE59-11D3-A662-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphs
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IDataGraph Create();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Remove([In] [MarshalAs(UnmanagedType.Interface)] IDataGraph graph);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] IDataGraph graph);
		/// <summary>
		/// Index is a plain int passed by value; an out-of-range value is handled natively and
		/// comes back as an exception from the failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void RemoveAt([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Reset();
	}
}
