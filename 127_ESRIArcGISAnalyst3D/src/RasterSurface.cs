/*
 * Declares the COM interface that combines IRasterSurface with three surface interfaces; CoClass
 * lets `new RasterSurface()` create a RasterSurfaceClass.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using stdole;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;

namespace ESRI.ArcGIS.Analyst3D
{
	[ComImport, Guid("95EF6781-3DE4-4F97-84B4-6DB6EF90B67B"), CoClass(typeof(RasterSurfaceClass))]
	public interface RasterSurface : IRasterSurface, IFunctionalSurface, IFunctionalSurface2, ISurface
	{
	}
}
