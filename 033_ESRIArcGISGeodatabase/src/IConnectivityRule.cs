/*
 * Declares a COM rule interface deriving from IRule with four properties: Category, Helpstring and
 * ID can be read and written, and Type is read-only.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("F366A3FA-5362-11D2-AB1B-000000000000")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConnectivityRule : IRule
	{
		[DispId(1610678272)]
		int Category
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Helpstring crosses the COM boundary as a BSTR in both directions.
		/// </summary>
		[DispId(1610678274)]
		string Helpstring
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1610678276)]
		int ID
		{
			// Both accessors of ID are flagged hidden in the type library, so browsers built on it
			// omit them, although callers can still use them.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}
		
		[DispId(1610678278)]
		esriRuleType Type
		{
			// Type has only a getter, so the rule type cannot be assigned through this interface.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}
}
