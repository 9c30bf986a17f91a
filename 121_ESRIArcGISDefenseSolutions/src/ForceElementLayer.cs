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
	/// Connects IForceElementLayer to ForceElementLayerClass through CoClass, so new
	/// ForceElementLayer() creates that class. Its empty body exposes only inherited members.
	/// </summary>
	[ComImport, Guid("C60C7541-BAF1-4D73-B2DA-A9A73764E050"), CoClass(typeof(ForceElementLayerClass))]
	public interface ForceElementLayer : IForceElementLayer
	{
	}
}
