// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a rectangle shape. Its bounds, size, center, vertical range and shape
	/// type are paired get_ and set_ methods, and each pair shares one DispId from 1 to 11, so both
	/// reach the same dispatch member. Calls at DispIds 12 to 23 scale, move, shrink, test and
	/// combine the rectangle, and get_Extent at DispId 24 has no setter. Geometry arguments are
	/// IDispatch objects, except for the typed Point and Rectangle tests, and overlay results come
	/// back as object for callers to cast.
	/// </summary>
	[ComImport]
	[Guid("6633E00B-2632-49F8-A9C6-BE25D4168561")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoRectangle
	{
		/// <summary>
		/// Left and Right, Top and Bottom, and Width and Height are separate dispatch members. This
		/// binding sends each value as given and enforces no relation among them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(1)]
		double get_Left();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(1)]
		void set_Left(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(2)]
		double get_Right();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(2)]
		void set_Right(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(3)]
		double get_Top();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(3)]
		void set_Top(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(4)]
		double get_Bottom();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(4)]
		void set_Bottom(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(5)]
		double get_Width();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(5)]
		void set_Width(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(6)]
		double get_Height();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(6)]
		void set_Height(double A_1);

		/// <summary>
		/// The center is passed and returned as a typed Point, so callers get a Point they can use
		/// without a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(7)]
		ESRI.MapObjects2.Core.Point get_Center();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(7)]
		void set_Center(ESRI.MapObjects2.Core.Point A_1);

		/// <summary>
		/// Floor, Ceiling and Depth, at DispIds 8 to 10, hold the vertical values as doubles, each
		/// with its own get_ and set_ pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(8)]
		double get_Floor();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(8)]
		void set_Floor(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(9)]
		double get_Ceiling();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(9)]
		void set_Ceiling(double A_1);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(10)]
		double get_Depth();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(10)]
		void set_Depth(double A_1);

		/// <summary>
		/// The shape type crosses the call as an enum, so the server receives its underlying
		/// integer value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(11)]
		ESRI.MapObjects2.Core.ShapeTypeConstants get_shapeType();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(11)]
		void set_shapeType(ESRI.MapObjects2.Core.ShapeTypeConstants A_1);

		/// <summary>
		/// The call returns nothing, so callers read the bounds again to see the outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void ScaleRectangle(double scaleFactor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void Offset(double deltaX, double deltaY);

		/// <summary>
		/// Like Offset, Inset takes separate X and Y amounts as doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void Inset(double deltaX, double deltaY);

		/// <summary>
		/// The two containment tests take typed interfaces, a Point here and a Rectangle below, and
		/// return the server's answer as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		bool IsPointIn([MarshalAs(UnmanagedType.Interface)] ESRI.MapObjects2.Core.Point Point);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		bool Intersects([MarshalAs(UnmanagedType.Interface)] ESRI.MapObjects2.Core.Rectangle Rectangle);

		/// <summary>
		/// The shape is marshaled as IDispatch, so the compiler accepts objects of other shape
		/// types too.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.MapObjects2.Core.Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// The overlay DispIds here run Difference, Intersect, Xor, Union at 19 to 22. That differs
		/// from the order on IMoLine and IMoPoint, and each binding keeps its own numbering.
		/// Omitting Extent sends Type.Missing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);

		/// <summary>
		/// Buffer takes a distance and the same optional Extent, and returns the new shape as
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Buffer(double distance, [MarshalAs(UnmanagedType.Struct), Optional()] object Extent);

		/// <summary>
		/// Extent has only a getter, so this binding gives no way to assign it directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[SpecialName, DispId(24)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.MapObjects2.Core.Rectangle get_Extent();
	}
}
