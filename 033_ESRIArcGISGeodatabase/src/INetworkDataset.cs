/*
 * Declares an IUnknown-based COM interface for reading a network dataset's attributes, sources and
 * dirty area. Every member is a native property that takes an argument, so each is written as a
 * SpecialName get_ method instead of a C# property. Attributes are reached by name or index, and
 * sources by ID, name or index, with names passed as BSTRs and results returned as interface
 * pointers.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5299F003-FCA2-453D-AB8E-28B9AC6648B5")]
	public interface INetworkDataset
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkAttribute get_AttributeByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkAttribute get_Attribute([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkSource get_SourceByID([In] int ID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkSource get_SourceByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		INetworkSource get_Source([In] int Index);

		/// <summary>
		/// Takes a polygon interface pointer as Location and returns a polygon interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPolygon get_DirtyArea([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon Location);
	}
}
