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
	/// Connects IScaleFilter to EchelonScaleFilterClass, so new EchelonScaleFilter() creates that
	/// coclass and returns it as this type. The interface declares nothing of its own.
	/// </summary>
	[ComImport, Guid("446CFA74-B606-4326-93DA-6841443730BF"), CoClass(typeof(EchelonScaleFilterClass))]
	public interface EchelonScaleFilter : IScaleFilter
	{
	}
}
