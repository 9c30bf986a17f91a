/*
 * Extends the feature-cursor bridge with calls that add or remove lists of object IDs on a
 * selection set. It also adds surface queries: an elevation band inside a TIN triangle, a
 * rasterized pixel block, and a line of sight between two points. GetFeatures is redeclared first
 * so the inherited slot keeps its place, and the new methods follow in declaration order.
 */
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;

using ESRI.ArcGIS.Geometry;


namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGeoDatabaseBridge2
	/// <summary>
	/// Summary description for IGeoDatabaseBridge2.
	/// </summary>
	[ComImport()]
	[Guid("84A92BC8-EE99-4D54-8547-8F6F7181F777")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDatabaseBridge2 : IGeoDatabaseBridge
	{
		#region Methods

		#region GetFeatures(IFeatureClass, ref int, bool):IFeatureCursor - Method
		/// <summary>
		/// Redeclared with new to keep the inherited first slot; dropping it would shift AddList
		/// and every later method onto the wrong native entry.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		new IFeatureCursor GetFeatures([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] ref int[] fids, [In] bool Recycling);
		#endregion GetFeatures(IFeatureClass, ref int, bool):IFeatureCursor - Method

		#region AddList(ISelectionSet, ref int):void - Method
		/// <summary>
		/// AddList and RemoveList have the same signature, a selection set plus an OID array passed
		/// by reference, and differ only in slot.
		/// </summary>
		void AddList([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet SelectionSet, [In] ref int[] OIDList);
		#endregion AddList(ISelectionSet, ref int):void - Method

		#region RemoveList(ISelectionSet, ref int):void - Method
		void RemoveList([In, MarshalAs(UnmanagedType.Interface)] ISelectionSet SelectionSet, [In] ref int[] OIDList);
		#endregion RemoveList(ISelectionSet, ref int):void - Method

		#region QueryElevationBand(ITinTriangle, double, double, out int, ref ESRI.ArcGIS.esriSystem.WKSPointZ):void - Method
		/// <summary>
		/// pCount is output only, while pRegion is marked In and Out, so the point array is
		/// marshaled both ways.
		/// </summary>
		void QueryElevationBand([In, MarshalAs(UnmanagedType.Interface)] ITinTriangle pTinTriangle, [In] double zLowerBound, [In] double zUpperBound, out int pCount, [In, Out] ref ESRI.ArcGIS.esriSystem.WKSPointZ[] pRegion);
		#endregion QueryElevationBand(ITinTriangle, double, double, out int, ref ESRI.ArcGIS.esriSystem.WKSPointZ):void - Method

		#region QueryPixelBlock(ISurface, double, double, double, double, esriRasterizationType, object, ref object):void - Method
		/// <summary>
		/// valueForNoData and block travel as VARIANTs, and block is in and out by reference, so
		/// the call can update or replace the object the caller passes.
		/// </summary>
		void QueryPixelBlock([In, MarshalAs(UnmanagedType.Interface)] ISurface pSurface, [In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object block);
		#endregion QueryPixelBlock(ISurface, double, double, double, double, esriRasterizationType, object, ref object):void - Method

		#region GetLineOfSight(ISurface, IPoint, IPoint, out IPoint, out IPolyline, out IPolyline, out bool, bool, bool, object):void - Method
		/// <summary>
		/// Only pRefractionFactor is Optional, passed as a VARIANT by reference. The obstruction
		/// point, the visible and invisible polylines and the visibility flag all come back as out
		/// parameters.
		/// </summary>
		void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] ISurface pSurface, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTarget, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppObstruction, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppVisibleLines, [Out, MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction,  [In, Optional, MarshalAs(UnmanagedType.Struct)]ref object pRefractionFactor);
		#endregion GetLineOfSight(ISurface, IPoint, IPoint, out IPoint, out IPolyline, out IPolyline, out bool, bool, bool, object):void - Method


		#endregion Methods
	}
	#endregion
}
