/*
 * Defines a datum through COM in two ways: DefineEx takes four BSTR strings and an ISpheroid
 * directly, while Define takes the same five items as by-ref VARIANTs marked Optional. Both are
 * native calls placed in declaration order, so DefineEx holds the earlier slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// DefineEx is flagged hidden in the type library but can still be called; for Define, an
	/// omitted argument is passed as a variable holding Type.Missing, and because each is ref, the
	/// native side may write back into the caller's object.
	/// </summary>
	[Guid("3B219F21-D3FF-11D1-BC9B-0000F875BCCE")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDatumEdit
	{
		//
		// Summary:
		//     DefineEx
		//
		// Parameters:
		//   Name:
		//     Name
		//
		//   Alias:
		//     Alias
		//
		//   Abbreviation:
		//     Abbreviation
		//
		//   Remarks:
		//     Remarks
		//
		//   Spheroid:
		//     Spheroid
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void DefineEx([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Alias, [MarshalAs(UnmanagedType.BStr)] string Abbreviation, [MarshalAs(UnmanagedType.BStr)] string Remarks, [MarshalAs(UnmanagedType.Interface)] ISpheroid Spheroid);
		//
		// Summary:
		//     Define
		//
		// Parameters:
		//   Name:
		//     Name
		//
		//   Alias:
		//     Alias
		//
		//   Abbreviation:
		//     Abbreviation
		//
		//   Remarks:
		//     Remarks
		//
		//   Spheroid:
		//     Spheroid
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Define([Optional] [MarshalAs(UnmanagedType.Struct)] ref object Name, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Alias, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Abbreviation, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Remarks, [Optional] [MarshalAs(UnmanagedType.Struct)] ref object Spheroid);
	}
}
