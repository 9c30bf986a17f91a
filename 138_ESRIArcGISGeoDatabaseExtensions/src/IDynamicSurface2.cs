/*
 * Declares a COM interface, extending IDynamicSurface, through which managed code calls a native
 * surface object; the runtime's COM bridge implements every member (InternalCall), so none has a
 * managed body. Callers pass envelopes, resolutions, interpolation types and ITrackCancel objects
 * in, and get results back as return values, out parameters or through the feature class, cursor
 * and raster dataset objects they supply. Because the interface is IUnknown-based, calls bind by
 * vtable slot: the base interface's members come first, then these in declared order, so
 * reordering, inserting or removing members misroutes calls.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when casting a COM object to this type; if it differs from
    /// the native one, the cast fails.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D7DE4992-54F7-4F46-8310-C9D991937C3C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicSurface2 : IDynamicSurface
    {
        /// <summary>
        /// A read-write property takes two vtable slots, getter then setter, which matches the
        /// DispId gap to the next member; FHidden only hides it in type library browsers.
        /// </summary>
        [DispId(0x60020000)]
        int RasterBlockSize { [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] get; [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Read-only, so only a getter slot is reserved here.
        /// </summary>
        [DispId(0x60020002)]
        ITerrain Terrain { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns the TIN directly, while the similar query methods below return void.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ITin GetTin([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] double Resolution, [In] bool bClipWithAOI, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Every argument is input-only and the method returns void, so any result reaches the
        /// caller only through the objects passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryRaster([In, MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] double Resolution, [In] esriSurfaceInterpolationType Method, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryAsFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pAreaOfInterest, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// The step size is a VARIANT passed by reference as the last argument. Because this is a
        /// ComImport interface, C# callers may omit it, and the runtime then sends a
        /// missing-argument marker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pInShape, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

        /// <summary>
        /// Same inputs and output as InterpolateShape but without the optional step size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateShapeVertices([In, MarshalAs(UnmanagedType.Interface)] IGeometry pInShape, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape);

        /// <summary>
        /// Differs from InterpolateFeatureCursor below by taking a feature class plus query filter
        /// instead of an existing cursor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor pCursor, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateFeatureClassVertices([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pInFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] IQueryFilter pFilter, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateFeatureCursorVertices([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor pCursor, [In] double Resolution, [In] esriSurfaceInterpolationType Type, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);

        /// <summary>
        /// Returns four results through out parameters (obstruction point, visible and invisible
        /// polylines, visibility flag); the optional refraction factor must stay last for the
        /// optional-argument marshaling to work.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLineOfSight([In, MarshalAs(UnmanagedType.Interface)] IPoint pObserver, [In, MarshalAs(UnmanagedType.Interface)] IPoint pTarget, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [MarshalAs(UnmanagedType.Interface)] out IPoint ppObstruction, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppVisibleLines, [MarshalAs(UnmanagedType.Interface)] out IPolyline ppInvisibleLines, out bool pbIsVisible, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);

        /// <summary>
        /// Writes nothing through out parameters; output goes to the two feature classes supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLineOfSightFeatureCursor([In, MarshalAs(UnmanagedType.Interface)] IFeatureCursor pCursor, [In] double Resolution, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pOutputLines, [In, MarshalAs(UnmanagedType.Interface)] IFeatureClass pObstructionPoints, [In] bool bApplyCurvature, [In] bool bApplyRefraction, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pRefractionFactor);

        /// <summary>
        /// Takes only a cancel tracker and returns the polygon as the call result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPolygon GetTileBasedDataArea([In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
    }
}
