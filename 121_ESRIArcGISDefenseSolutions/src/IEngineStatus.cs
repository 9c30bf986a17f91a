/*
 * Imports a native COM interface exposing a read-only integer Number and a Clear method; Number
 * has only a getter, so managed code cannot set it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport, InterfaceType((short) 1), Guid("8A1AA5BA-BC8B-4389-ADC6-B6C5AD02B47C"), TypeLibType((short) 0x100)]
	public interface IEngineStatus
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
		int Number { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
	}
}
