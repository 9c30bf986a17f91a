// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Declares an IUnknown-based COM interface whose getters return an ID string, a geometry bag
	/// and a symbol array, and whose renderer and style can also be replaced.
	/// </summary>
	[ComImport, Guid("5A60D405-D66C-4CF6-A99B-B51116C34C97"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalGraphic2
	{
		/// <summary>
		/// Members map to vtable slots in declaration order after IUnknown, so reordering or
		/// inserting members here breaks calls into the object; the BSTR result arrives as a
		/// managed string.
		/// </summary>
		string UID { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		IGeometryBag Geometries { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		IArray Symbols { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Renderer and Style are the only settable members; each value is passed in as a COM
		/// interface pointer.
		/// </summary>
		ITacticalGraphicRenderer Renderer { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		ITacticalGraphicStyle Style { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
