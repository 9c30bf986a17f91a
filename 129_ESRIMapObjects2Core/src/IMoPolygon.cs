using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.MapObjects2.Core
{

	///<summary>A polygon represents an area on a map, such as a county.</summary>
	[ComImport]
	[GuidAttribute("9BD6A661-CE75-11D1-AF04-204C4F4F5020")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
	public interface IMoPolygon
	{
		/// <summary>
		/// Returns whether the specified Point is located within the Polygon.
		/// </summary>
		/// <param name="Point">the Point to be tested</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(7)]
		bool IsPointIn([MarshalAs(UnmanagedType.Interface)] Point Point);

		/// <summary>
		/// Offsets the polygon by the specified amount.
		/// </summary>
		/// <param name="deltaX">the amount to offset in the X or longitude direction.</param>
		/// <param name="deltaY">the amount to offset in the Y or latitude direction.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(8)]
		void Offset(double deltaX,double deltaY);

		/// <summary>
		/// Returns the shortest distance between the Polygon and the specified Shape.
		/// </summary>
		/// <param name="shape">a Shape to calculate the distance to.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(9)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Returns the crossing points between a Polygon and another Shape.
		/// </summary>
		/// <param name="shape">the Shape to test the crossings with.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Performs a union between a Polygon and another Shape.
		/// </summary>
		/// <param name="anotherShape">the Shape to perform union operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(11)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Perform an Xor operation on a Polygon and another Shape.
		/// </summary>
		/// <param name="anotherShape">the Shape to perform the Xor operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(12)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs a Difference operation on Polygon and another Shape.
		/// </summary>
		/// <param name="anotherShape">the Shape to perform the difference operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs an intersect operation on a Polygon and another  Shape.
		/// </summary>
		/// <param name="anotherShape">the Shape to perform the intersect operation with.</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(14)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);

		/// <summary>
		/// Performs a buffer operation on a Polygon.
		/// </summary>
		/// <param name="distance">the distance of the buffer</param>
		/// <param name="Extent">the extent of the resulting feature.</param>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispIdAttribute(15)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Buffer(double distance,[Optional][MarshalAs(UnmanagedType.Struct)] object Extent);
	}
}
