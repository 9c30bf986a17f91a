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
	/// Links IDogLegLeaderStylePE to DogLegLeaderStylePEClass, so using new on this interface
	/// creates that class. No members are declared beyond those of the inherited interface.
	/// </summary>
	[ComImport, Guid("076B443B-8C67-4F9A-B152-B333FE2404AF"), CoClass(typeof(DogLegLeaderStylePEClass))]
	public interface DogLegLeaderStylePE : IDogLegLeaderStylePE
	{
	}
}
