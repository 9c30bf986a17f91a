// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a line shape, called through IDispatch by DispIds 6 to 21. It covers
	/// moving and measuring the line, reading and setting measure values along it, and overlay
	/// operations that build a new shape. Shape arguments go in as IDispatch objects. Results come
	/// back typed as Points, Line or double, or as a plain object for new shapes.
	/// </summary>
	[ComImport]
	[Guid("EC130F20-1631-4B73-A7AE-DE324C8F6B82")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoLine
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void Offset(double deltaX, double deltaY);

		/// <summary>
		/// Because the argument is marshaled as IDispatch rather than as a typed interface, the
		/// compiler accepts an object of any shape type, and the server decides what it handles.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(8)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(9)]
		Points ReturnPointEvents(double Measure);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		Line ReturnLineEvent(double start, double end);

		/// <summary>
		/// Here the location is marshaled as a typed Point interface, unlike the IDispatch shape
		/// arguments elsewhere in this interface, so the compiler requires a Point.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		double ReturnMeasure([MarshalAs(UnmanagedType.Interface)] Point location);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void UpdateMeasures();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void SetMeasures(double start, double end);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void SetMeasuresAsLength();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		void OffsetMeasures(double Offset);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		void MultiplyMeasures(double factor);

		/// <summary>
		/// Extent is an optional VARIANT, and omitting it sends Type.Missing. The result is a bare
		/// IDispatch object, so callers cast it to the shape interface they expect, and a cast the
		/// object does not support throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(17)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherLine, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(18)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(19)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(20)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// The distance is passed directly as a double, and Extent follows the same optional rule
		/// as the overlay calls above.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(21)]
		object Buffer(double distance, [Optional] [MarshalAs(UnmanagedType.Struct)] object Extent);
	}
}
