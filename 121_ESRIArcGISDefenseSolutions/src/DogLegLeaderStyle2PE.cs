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
	/// Couples IDogLegLeaderStyle2PE with DogLegLeaderStyle2PEClass, so new DogLegLeaderStyle2PE()
	/// builds that coclass. It adds no members and only carries its own GUID and the link.
	/// </summary>
	[ComImport, Guid("6B6895D2-6A9B-4317-9642-E3624B5D2D0A"), CoClass(typeof(DogLegLeaderStyle2PEClass))]
	public interface DogLegLeaderStyle2PE : IDogLegLeaderStyle2PE
	{
	}
}
