/*
 * Five spatial reference choices for buffering, numbered 0 to 4. esriOtherSpatialReference is the
 * last value, 4.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3FB52761-88CD-4506-A1D4-DF9CF13BD01C")]
	public enum esriBufferSpatialReferenceType
	{
		esriMapSpatialReference,
		esriFeatureClassSpatialReference,
		esriFeatureOptimizedSpatialReference,
		esriFeatureSetOptimizedSpatialReference,
		esriOtherSpatialReference
	}
}
