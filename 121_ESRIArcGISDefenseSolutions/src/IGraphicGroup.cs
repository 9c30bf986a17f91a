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
	/// The interface declares nothing beyond IUnknown; code typed against it can only pass the
	/// object along or cast it to another interface.
	/// </summary>
	[ComImport, Guid("802BADE9-C3AF-41D5-B478-DCF55DA6671D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicGroup
	{
	}
}
