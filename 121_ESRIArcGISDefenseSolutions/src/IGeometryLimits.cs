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
	/// The interface derives only from IUnknown, so its three getters take vtable slots 3, 4 and 5
	/// in the order written; moving one line would make callers read another property's value.
	/// </summary>
	[ComImport, Guid("06FCE18E-D1C0-4C8F-9520-C87E9878AAB4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeometryLimits
	{
		int MinPointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		int MaxPointCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		int GeometryType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
