/*
 * Declares a COM interface flagged FHidden instead of FOleAutomation, whose only method, the
 * argumentless CopyProps, is called through the native vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("7C215A39-EA26-11D3-A667-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphProtectNames
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void CopyProps();
	}
}
