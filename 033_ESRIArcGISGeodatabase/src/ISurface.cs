/*
 * Declares a COM interface extending IFunctionalSurface for a height surface addressed by X and Y.
 * It covers point queries for elevation, slope, aspect and normals, and area and volume against a
 * reference height. It also covers shape interpolation, profiles, line of sight, ray location,
 * contours and polygons handed a feature class, and rasterizing into a pixel block.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System.Runtime.InteropServices.ComTypes;

   /// <summary>
   /// Members are bound by vtable position in the order declared here, so that order must not
   /// change.
   /// </summary>
   [Guid("73B80FBC-FF33-11D1-A549-0000F8774F0F")]
   [ComImport]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface ISurface : ESRI.ArcGIS.Geometry.IFunctionalSurface
   {
      /// <summary>
      /// IndexerName exposes this read-only indexer to other .NET languages as a property named Z,
      /// while C# callers still write surface[x, y].
      /// </summary>
      [IndexerName("Z")]
      [DispId(0x60020000)]
      double this[double X, double Y] { get; }
      [DispId(0x60020001)]
      ESRI.ArcGIS.Geometry.IPolygon Domain { [return: MarshalAs(UnmanagedType.Interface)] get; }
      [DispId(0x60030000)]
      double ZFactor { get; [param: In] set; }
      double GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
      double GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
      double GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
      /// <summary>
      /// QueryNormal returns void and has no out parameter, so any normal comes back only through
      /// the IVector3D the caller passes in.
      /// </summary>
      void QueryNormal([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IVector3D pNormal);
      /// <summary>
      /// FRestricted hides GetNormal and FindNormal from macro-language clients, and both return a
      /// WKSPointZ struct by value rather than an interface.
      /// </summary>
      [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
      [return: ComAliasName("esriSystem.WKSPointZ")]
      ESRI.ArcGIS.esriSystem.WKSPointZ GetNormal([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pLocation);
      [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
      [return: ComAliasName("esriSystem.WKSPointZ")]
      ESRI.ArcGIS.esriSystem.WKSPointZ FindNormal([In] double X, [In] double Y);
      double GetElevation([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      double GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      double GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      double GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      double GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      double GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      bool IsVoidZ([In] double Value);
      /// <summary>
      /// pStepSize is an optional VARIANT passed by reference, so C# callers may omit it.
      /// GetProfile, QuerySurfaceLength and the refraction factor of GetLineOfSight follow the same
      /// pattern.
      /// </summary>
      void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
      void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppOutShape);
      void GetProfile([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
      /// <summary>
      /// Five results come back through out parameters: an obstruction point, visible and invisible
      /// polylines, and a visibility flag. The two bools that follow are inputs.
      /// </summary>
      void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
      void QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
      [return: MarshalAs(UnmanagedType.Interface)]
      ESRI.ArcGIS.Geometry.IPoint Locate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pRay, [In] int hint);
      [return: MarshalAs(UnmanagedType.Interface)]
      ESRI.ArcGIS.esriSystem.IDoubleArray LocateAll([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IRay pRay, [In] int hint);
      void GetContour([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPolyline ppContour, out double pElevation);
      /// <summary>
      /// ContourList takes explicit break values, while Contour takes a reference height and an
      /// interval. Both return void and receive the target IFeatureClass, field name and decimal
      /// digits as parameters.
      /// </summary>
      void ContourList([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
      void Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
      /// <summary>
      /// Unlike in Contour, FieldName here is an optional VARIANT passed by reference rather than a
      /// BSTR, so it may be left out.
      /// </summary>
      void AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ILongArray pClassCodes, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
      [return: MarshalAs(UnmanagedType.Interface)]
      ESRI.ArcGIS.Geometry.IPolyline GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint);
      void QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In] [MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In] [MarshalAs(UnmanagedType.Struct)] object block);
   }
}
