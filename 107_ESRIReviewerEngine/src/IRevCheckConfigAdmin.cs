/*
 * Declares a COM interface with a put_UniqueID method that only writes a string, and a BeingEdited
 * flag that can be read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Engine
{
	[Guid("DE8462A7-5BA7-49AD-8629-394D7357FCB2")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevCheckConfigAdmin
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void put_UniqueID([In, MarshalAs(UnmanagedType.BStr)] string strUniqueID);
	
		/// <summary>
		/// BeingEdited's getter and setter take two consecutive vtable slots after put_UniqueID,
		/// with the getter first.
		/// </summary>
		[DispId(1610678273)]
		bool BeingEdited { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
	}
}
