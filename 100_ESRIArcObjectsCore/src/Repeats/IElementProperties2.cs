namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// COM interface exposing an element's name, type string, auto-transform flag, a VARIANT custom
	/// property and a rotation query. Each get and set is its own vtable slot in the order written,
	/// so reordering the accessors breaks calls.
	/// </summary>
	[ComImport, InterfaceType((short)1), TypeLibType((short)0x100), Guid("7D019A0D-F450-48FE-8A78-A2F0CB8EF3A4")]
	public interface IElementProperties2
	{
		[DispId(0x60010000)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(0x60010002)]
		string Type
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// In COM interface methods, bool crosses as a VARIANT_BOOL by default.
		/// </summary>
		[DispId(0x60010004)]
		bool AutoTransform
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT, so the property can carry
		/// strings, numbers or interface pointers.
		/// </summary>
		[DispId(0x60010006)]
		object CustomProperty
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Struct), In]
			set;
		}
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool CanRotate();
	}
}
