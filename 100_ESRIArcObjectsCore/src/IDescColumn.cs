/*
 * Describes one column of a native table: Name can be read and set, Width can only be read, and
 * Type returns a short aliased to VarType. Read and Write move Count values starting at Start as
 * an array wrapped in a VARIANT, and ValueToIndex maps a double to an int position. Write takes
 * its array by ref, so the caller's object may be replaced after the call.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// FRestricted marks the interface as hidden from macro and automation clients, even though it
	/// is also flagged FOleAutomation.
	/// </summary>
	[Guid("2A415FE1-F8F9-11D2-8EF2-00609770AD52")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation|TypeLibTypeFlags.FRestricted)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDescColumn
	{
		//
		// Summary:
		//     Name
		[DispId(1610678272)]
		string Name
		{
			// Name's getter and setter are separate vtable entries, getter first, each marshaling
			// the string as a BSTR.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		//
		// Summary:
		//     Width
		[DispId(1610678274)]
		int Width
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
		//
		// Summary:
		//     Type
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: ComAliasName("ESRI.ArcObjects.Core.VarType")]
		short Type();
		//
		// Summary:
		//     Read
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Read([In] int Start, int Count);
		//
		// Summary:
		//     Write
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Write([In] int Start, int Count, [MarshalAs(UnmanagedType.Struct)] ref object Array);
		//
		// Summary:
		//     ValueToIndex
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int ValueToIndex([In] double pixval);
	}
}
