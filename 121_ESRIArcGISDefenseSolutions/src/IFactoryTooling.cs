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
	/// An empty COM interface whose layout is IUnknown-based. A cast to it checks, through
	/// QueryInterface on this GUID, whether the object implements it.
	/// </summary>
	[ComImport, Guid("6329CB55-1192-4974-BF34-CB772D4A9BB5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFactoryTooling
	{
	}
}
