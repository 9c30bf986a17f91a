/*
 * Pairs a bool query, CanCompact, with the Compact call on a native database object; both take no
 * arguments, and a failing HRESULT becomes an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("660214D1-7C1B-11D3-80EA-00C04F686238")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatabaseCompact
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Compact();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanCompact();
	}
}
