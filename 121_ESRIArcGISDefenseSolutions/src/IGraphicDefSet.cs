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
	/// Its one getter sits in the first vtable slot after IUnknown's three.
	/// </summary>
	[ComImport, Guid("E2756EBF-1E59-47F3-B680-9B2565A25A0B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicDefSet
	{
		/// <summary>
		/// The ISet comes back as an interface pointer wrapped in a runtime callable wrapper, so
		/// the caller holds a COM reference to the set rather than a copy.
		/// </summary>
		ISet GraphicDefSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
