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
	/// With no members, the interface's vtable holds only IUnknown's three slots, so the type
	/// identifies a capability without offering calls.
	/// </summary>
	[ComImport, Guid("3D99C8F0-BC19-4956-AB02-670989EC2A7C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMETOCPointsChange1
	{
	}
}
