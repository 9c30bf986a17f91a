/*
 * Exposes a native color table over COM, read and written by integer index through get_ColorEnum
 * and set_ColorEnum, plus an argumentless Reset; each call goes to the native vtable in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("08796195-5F3B-11D4-A689-0008C7DF88DB")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDataGraphColorTable
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Reset();
		/// <summary>
		/// Getter and setter are plain methods rather than a property, so each keeps its own vtable
		/// slot; the native object decides the valid Index range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		esriDataGraphColorEnum get_ColorEnum([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_ColorEnum([In] int Index, [In] esriDataGraphColorEnum pColor);
	}
}
