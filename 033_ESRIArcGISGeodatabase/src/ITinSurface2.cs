/*
 * Declares ITinSurface2 as a COM-imported interface, so managed code can call a native TIN surface
 * object through its vtable. It passes points, rays, geometries, feature classes and arrays from
 * the Geometry and esriSystem type libraries. No logic runs here: each member is a slot whose body
 * is the native implementation, and the MarshalAs, In, Out and Optional attributes decide how
 * every argument crosses the boundary. Because the interface is IUnknown-based, the runtime builds
 * the slot table from the members declared here in source order. Members must not be reordered or
 * removed, and none may be inserted between existing ones.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// ComImport with this Guid makes a cast of a COM object to ITinSurface2 run QueryInterface for
    /// that identifier. If the Guid changes, the cast fails with InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("249CD6B0-8441-42E7-BBE6-2CAE4A1DAC9A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITinSurface2 : ITinSurface
    {
        /// <summary>
        /// IndexerName makes the accessor compile as get_Z, so languages without indexers call it
        /// by that name. In C# it reads as surface[10.0, 20.0]: two doubles in, one double out, and
        /// no setter.
        /// </summary>
        [IndexerName("Z")]
        [DispId(1610678272)]
        double this[double X, double Y] { get; }
        /// <summary>
        /// With InterfaceIsIUnknown, calls from .NET go through the vtable slot, not through
        /// IDispatch, so these DispId values do not change which native method runs. The interface
        /// pointer returned for Domain is wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(1610678273)]
        Geometry.IPolygon Domain { [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The [param: In] on the setter marks the assigned value as input only; ZFactor is one of
        /// the few members with both a getter and a setter.
        /// </summary>
        [DispId(1610743808)]
        double ZFactor { get; [param: In] set; }
        /// <summary>
        /// The esriPlaneReferenceType argument crosses the boundary as its underlying integer
        /// value. The same holds for every other enum parameter below.
        /// </summary>
        double GetProjectedArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
        double GetSurfaceArea([In] double referenceHeight, [In] esriPlaneReferenceType Type);
        double GetVolume([In] double reference, [In] esriPlaneReferenceType Type);
        /// <summary>
        /// pNormal has no out modifier, so the native side cannot hand back a new vector. The
        /// caller must create an IVector3D, pass it in, and read any result from that same object.
        /// </summary>
        void QueryNormal([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pLocation, [MarshalAs(UnmanagedType.Interface)] Geometry.IVector3D pNormal);
        /// <summary>
        /// FRestricted is a type-library flag for scripting and macro callers and does not block a
        /// C# call. The WKSPointZ result is returned by value as a struct, and ComAliasName keeps
        /// its type-library name.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: ComAliasName("esriSystem.WKSPointZ")]
        esriSystem.WKSPointZ GetNormal([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pLocation);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: ComAliasName("esriSystem.WKSPointZ")]
        esriSystem.WKSPointZ FindNormal([In] double X, [In] double Y);
        double GetElevation([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        double GetSlopeDegrees([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        double GetSlopeRadians([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        double GetSlopePercent([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        double GetAspectDegrees([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        double GetAspectRadians([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        /// <summary>
        /// In COM interface methods a bool return marshals by default as VARIANT_BOOL. The same
        /// applies to the bool parameters and getters below.
        /// </summary>
        bool IsVoidZ([In] double Value);
        /// <summary>
        /// ppOutShape receives a new interface reference from the native side. pStepSize is an
        /// optional ref object marshaled as a VARIANT; passing Type.Missing leaves it out, and C#
        /// lets COM calls drop the ref keyword.
        /// </summary>
        void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out Geometry.IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
        void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out Geometry.IGeometry ppOutShape);
        void GetProfile([In, MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out Geometry.IGeometry ppProfile, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
        [DispId(1610743826)]
        bool CanDoCurvature { [TypeLibFunc(TypeLibFuncFlags.FRestricted)] get; }
        /// <summary>
        /// GetLineOfSight returns results through four out parameters: an obstruction point, two
        /// polylines and a visibility flag. bApplyCurvature and bApplyRefraction are inputs only,
        /// and the optional pRefractionFactor VARIANT comes last.
        /// </summary>
        void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pTarget, [MarshalAs(UnmanagedType.Interface)] out Geometry.IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out Geometry.IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out Geometry.IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);
        void QuerySurfaceLength([In, MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pShape, out double pLength, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);
        /// <summary>
        /// Locate and LocateAll take the same ray and integer hint. Locate returns one IPoint,
        /// while LocateAll returns an IDoubleArray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        Geometry.IPoint Locate([In, MarshalAs(UnmanagedType.Interface)] Geometry.IRay pRay, [In] int hint);
        [return: MarshalAs(UnmanagedType.Interface)]
        esriSystem.IDoubleArray LocateAll([In, MarshalAs(UnmanagedType.Interface)] Geometry.IRay pRay, [In] int hint);
        void GetContour([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint, [MarshalAs(UnmanagedType.Interface)] out Geometry.IPolyline ppContour, out double pElevation);
        /// <summary>
        /// FieldName is marshaled as a BSTR, so a managed string is copied into a newly allocated
        /// BSTR for the call.
        /// </summary>
        void ContourList([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pBreaks, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
        void Contour([In] double referenceContourHeight, [In] double interval, [MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.BStr)] string FieldName, [In] int digitsAfterDecimalPoint);
        /// <summary>
        /// Unlike Contour and ContourList, AsPolygons takes FieldName as an optional VARIANT. A
        /// string is passed boxed in an object, or Type.Missing is passed to omit it.
        /// </summary>
        void AsPolygons([MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] esriSurfaceConversionType Type, [In, MarshalAs(UnmanagedType.Interface)] esriSystem.IDoubleArray pClassBreaks, [In, MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pClassCodes, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object FieldName);
        [return: MarshalAs(UnmanagedType.Interface)]
        Geometry.IPolyline GetSteepestPath([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        /// <summary>
        /// valueForNoData and block are passed by value as input VARIANTs, not by ref.
        /// </summary>
        void QueryPixelBlock([In] double xOrigin, [In] double yOrigin, [In] double xPixelSize, [In] double yPixelSize, [In] esriRasterizationType Type, [In, MarshalAs(UnmanagedType.Struct)] object valueForNoData, [In, MarshalAs(UnmanagedType.Struct)] object block);
        [DispId(1610809344)]
        esriSurfaceInterpolationType RasterInterpolationMethod { get; [param: In] set; }
        /// <summary>
        /// SunPosition is declared as two separate methods, not as a property. The set takes the
        /// struct by ref and the get returns it by value, and set_SunPosition must stay ahead of
        /// get_SunPosition to keep the slot order.
        /// </summary>
        void set_SunPosition([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPosition);
        [return: ComAliasName("esriSystem.WKSPointZ")]
        esriSystem.WKSPointZ get_SunPosition();
        /// <summary>
        /// FHidden hides this member from type-library browsers only. Each WKSPointZ is passed by
        /// ref with In, so its address is handed over and no changes are copied back.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        double GetIntensity([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        /// <summary>
        /// QueryElevationBand takes three WKSPointZ inputs and two bounds. It returns a count and a
        /// WKSPointZ through out parameters.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void QueryElevationBand([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk, [In] double zLowerBound, [In] double zUpperBound, out int pCount, [ComAliasName("esriSystem.WKSPointZ")] out esriSystem.WKSPointZ pRegion);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: ComAliasName("esriSystem.WKSPointZ")]
        esriSystem.WKSPointZ GetTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: ComAliasName("esriSystem.WKSPointZ")]
        esriSystem.WKSPointZ GetUnitTriNormal([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetTriSlopeRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetTriSlopeDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetTriSlopePercent([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetTriAspectRadians([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        double GetTriAspectDegrees([In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPi, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPj, [In, ComAliasName("esriSystem.WKSPointZ")] ref esriSystem.WKSPointZ pPk);
        [return: MarshalAs(UnmanagedType.Interface)]
        ITinSurfaceElement GetSurfaceElement([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPoint pPoint);
        /// <summary>
        /// Each of the three In/Out VARIANTs is copied in and the callee's value is copied back
        /// into the same variable, so the caller passes variables and reads them after the call.
        /// </summary>
        void GetPartialVolumeAndArea([In] double referenceHeight, [In] esriPlaneReferenceType Type, [In, MarshalAs(UnmanagedType.Interface)] IEnumTinTriangle pTriangles, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pVolume, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pSurfaceArea, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pProjectedArea);
        void InterpolateAsMultiPatch([In, MarshalAs(UnmanagedType.Interface)] Geometry.IPolygon pShape, [In] int maxStripSize, [MarshalAs(UnmanagedType.Interface)] out Geometry.IMultiPatch ppMultiPatch);
        void ConvertToMultiPatches([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In] int maxPatchSize, [In] int maxStripSize);
        /// <summary>
        /// pMaxRemainingNodeCount is a required ref VARIANT, while pbToleranceAchieved is optional
        /// and In/Out. DecimateNodesByCount, on the next line, takes the count as a plain int
        /// instead.
        /// </summary>
        void DecimateNodes([In, MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] double ZTolerance, [In] bool bCopyBreakline, [In, MarshalAs(UnmanagedType.Struct)] ref object pMaxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbToleranceAchieved);
        void DecimateNodesByCount([In, MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] int maxRemainingNodeCount, [In] bool bCopyBreakline, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin);
        /// <summary>
        /// Generalize has the same parameter layout as DecimateNodes without bCopyBreakline, and
        /// GeneralizeByNodeCount mirrors DecimateNodesByCount in the same way.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Generalize([In, MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] double ZTolerance, [In, MarshalAs(UnmanagedType.Struct)] ref object pMaxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object pbToleranceAchieved);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GeneralizeByNodeCount([In, MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAreaOfInterest, [In] int maxRemainingNodeCount, [MarshalAs(UnmanagedType.Interface)] out ITin ppNewTin);
        /// <summary>
        /// LocateMultiple is the last slot. A new member appended after it keeps every earlier slot
        /// at its current position.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        Geometry.IMultipoint LocateMultiple([In, MarshalAs(UnmanagedType.Interface)] Geometry.IRay pRay);
    }
}
