// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a point shape. Its coordinates, measure and shape type are read-write
	/// properties at DispIds 1 to 5. Methods at DispIds 6 to 15 measure distances, find crossings,
	/// build new shapes by overlay or buffering, and set or read all four values in one call. Shape
	/// arguments travel as IDispatch objects, and new shapes come back as object, so callers cast
	/// them.
	/// </summary>
	[ComImport]
	[Guid("7D8BDA91-538E-445C-9068-0B6261DBFDF0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoPoint
	{
		/// <summary>
		/// Y is DispId 1 and X is DispId 2. Because calls bind by DispId, exchanging those numbers
		/// would exchange the coordinates that callers read and write.
		/// </summary>
		[DispId(1)]
		double Y { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1)] set; }

		[DispId(2)]
		double X { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(2)] set; }

		[DispId(3)]
		double Z { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(3)] set; }

		[DispId(4)]
		double Measure { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(4)] set; }

		[DispId(5)]
		ShapeTypeConstants shapeType { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(5)] set; }

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		double DistanceTo([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Both segment ends are typed Point interfaces, unlike the IDispatch shape that DistanceTo
		/// takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		double DistanceToSegment([MarshalAs(UnmanagedType.Interface)] Point point1, [MarshalAs(UnmanagedType.Interface)] Point point2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points GetCrossings([MarshalAs(UnmanagedType.IDispatch)] object shape);

		/// <summary>
		/// Omitting Extent sends Type.Missing, and the result must be cast to the expected shape
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Union([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Xor([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Difference([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Intersect([MarshalAs(UnmanagedType.IDispatch)] object anotherShape, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Buffer(double distance, [MarshalAs(UnmanagedType.Struct), Optional] object Extent);

		/// <summary>
		/// Z and Measure are [Optional] doubles with no default value, so a C# call such as
		/// Set(1.5, 2.5) sends 0 for both rather than leaving them out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void Set(double X, double Y, [Optional] double Z, [Optional] double Measure);

		/// <summary>
		/// All four values come back through out parameters in a single dispatch call, in place of
		/// four separate property reads.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		void Get(out double X, out double Y, out double Z, out double Measure);
	}
}
