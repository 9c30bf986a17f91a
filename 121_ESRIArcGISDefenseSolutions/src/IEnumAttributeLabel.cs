/*
 * Imports a native COM enumerator over attribute labels: NextLabel steps through them one per
 * call, Reset restarts the walk, and FindLabel looks one up by a string name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), Guid("EAC4BE19-54B4-4263-9D39-6D14C5D8421C"), TypeLibType((short) 0x100)]
	public interface IEnumAttributeLabel
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IAttributeLabel NextLabel();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Reset();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IAttributeLabel FindLabel([In, MarshalAs(UnmanagedType.BStr)] string Name);
	}
}
