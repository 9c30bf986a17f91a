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
	/// Couples IDogLegLeaderStyle2 with DogLegLeaderStyle2Class, so new DogLegLeaderStyle2()
	/// creates that coclass. The empty body means every callable member comes from the base
	/// interface.
	/// </summary>
	[ComImport, Guid("4EA9D287-CC47-4552-B43E-2D6E7F88CFC8"), CoClass(typeof(DogLegLeaderStyle2Class))]
	public interface DogLegLeaderStyle2 : IDogLegLeaderStyle2
	{
	}
}
