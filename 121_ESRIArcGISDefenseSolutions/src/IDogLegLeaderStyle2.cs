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
	/// Has no members and derives from IUnknown, and DogLegLeaderStyle2 inherits it. A cast to it
	/// succeeds only if QueryInterface accepts this GUID.
	/// </summary>
	[ComImport, Guid("07408B53-8498-487B-ABBF-46183FF4E92E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDogLegLeaderStyle2
	{
	}
}
