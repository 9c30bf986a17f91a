// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch-only COM interface: each call goes through IDispatch by the DispId on the method,
	/// so the ids 10 to 17 must match those of the COM object, while member order here does not
	/// matter.
	/// </summary>
	[ComImport]
	[Guid("65A136F4-0911-461F-9F3E-7F2F8930305B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoEllipse
	{
		/// <summary>
		/// Takes a MapObjects Point and returns whether it lies in the ellipse.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(10)]
		bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);

		/// <summary>
		/// Moves the ellipse by deltaX horizontally and deltaY vertically.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(11)]
		void Offset(double deltaX, double deltaY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(12)]
		void Inset(double deltaX, double deltaY);

		/// <summary>
		/// Returns the result as an untyped IDispatch object for callers to cast. The optional
		/// Extent is marshalled as a VARIANT and may be omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(14)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(15)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(16)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Takes one distance and no second shape, and returns an IDispatch object; Extent is
		/// optional as in the set operations.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(17)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Buffer(double distance, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Extent);
	}
}
