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
	/// Has no members and an IUnknown-based layout. Casting a COM object to it calls QueryInterface
	/// for this GUID, failing when unsupported.
	/// </summary>
	[ComImport, Guid("A2CC1C14-F201-488D-8587-79082ADE7A47"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICachedGraphicStyle
	{
	}
}
