/*
 * Declares a COM row buffer that adds a settable geometry to the indexed values and fields of
 * IRowBuffer. The base members are redeclared with new first, so the vtable order matches the base
 * interface before Shape.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[Guid("956A4E53-2482-11D1-89D8-006097AFF44E")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureBuffer : IRowBuffer
	{
		/// <summary>
		/// Indexed by field position and emitted under the name Value; values cross as VARIANTs, so
		/// any field type is passed as object.
		/// </summary>
		[IndexerName("Value")]
		[DispId(1610678272)]
		new object this[[In] int Index]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[DispId(1610678274)]
		new IFields Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610743808)]
		new IGeometry Shape
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
