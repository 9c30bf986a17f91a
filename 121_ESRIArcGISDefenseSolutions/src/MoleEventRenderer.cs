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
	/// Pairs this GUID with MoleEventRendererClass through CoClass, so new MoleEventRenderer()
	/// creates that class and returns it typed with IFeatureRenderer's members.
	/// </summary>
	[ComImport, Guid("99284CC9-5AEF-41F4-9A60-85918370074D"), CoClass(typeof(MoleEventRendererClass))]
	public interface MoleEventRenderer : IFeatureRenderer
	{
	}
}
