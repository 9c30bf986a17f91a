/*
 * Imports a native COM interface that returns a property description by short index and checks
 * whether a VARIANT value is acceptable for a property named by string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100), Guid("41536C91-D1AC-4500-8A7C-47A5F2E7138B")]
	public interface ICustomProperties
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_CustomPropertyDescription([In] short Index);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool IsValidValue([In, MarshalAs(UnmanagedType.BStr)] string Property, [In, MarshalAs(UnmanagedType.Struct)] object Value);
	}
}
