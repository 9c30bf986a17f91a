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
	/// Lets new DogLegLeaderStyle() create a DogLegLeaderStyleClass object, typed as this
	/// interface. It declares nothing itself and exposes only what IDogLegLeaderStyle defines.
	/// </summary>
	[ComImport, Guid("3CC67263-DE0C-46F1-AF30-B2496F338819"), CoClass(typeof(DogLegLeaderStyleClass))]
	public interface DogLegLeaderStyle : IDogLegLeaderStyle
	{
	}
}
