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
	/// Pairs this GUID with MeasurementToolClass through CoClass, so new MeasurementTool() creates
	/// that class and returns it typed with IMeasurementTool's members.
	/// </summary>
	[ComImport, Guid("FBC87B79-B3A2-4769-B875-4749DDE14A45"), CoClass(typeof(MeasurementToolClass))]
	public interface MeasurementTool : IMeasurementTool
	{
	}
}
