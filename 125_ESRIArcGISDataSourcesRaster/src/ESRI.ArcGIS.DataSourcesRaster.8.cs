/*
 * Declares COM interop interfaces for raster geometry processing and raster histograms, so managed
 * code can call an unmanaged component through the runtime's COM binding. Each interface carries a
 * Guid that the runtime uses with QueryInterface when a COM object is cast to it. Its methods bind
 * to vtable slots in declaration order. No managed logic lives here: every member is an
 * InternalCall forwarded to the native implementation, and a failing HRESULT surfaces as a .NET
 * exception because no method uses PreserveSig.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DataSourcesRaster
{


    /// <summary>
    /// The interface derives from IUnknown only, so callers reach members through the vtable and
    /// never by name. Members must keep their current order and signatures: inserting, removing or
    /// reordering one shifts the slot of every later member, and calls then land on the wrong
    /// native function.
    /// </summary>
    [ComImport]
    [Guid("DED6B7B3-5158-4F28-A970-86529C5D0696")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterGeometryProc3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Flip([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Mirror([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shift([In] double deltaX, [In] double deltaY, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReScale([In] double xScale, [In] double yScale, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rotate([In][MarshalAs(UnmanagedType.Interface)] IPoint ipPivotPoint, [In] double rotateAngle, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Warp([In][MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In][MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TwoPointsAdjust([In][MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In][MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPointCollection PointsTransform([In][MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// The result comes back as a VARIANT converted to object, and the native side decides its
        /// concrete type, so callers must test or cast it rather than assume one shape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object LeastSquareFit([In][MarshalAs(UnmanagedType.Interface)] IPointCollection sourceControlPoints, [In][MarshalAs(UnmanagedType.Interface)] IPointCollection targetControlPoints, [In] esriGeoTransTypeEnum transformType, [In] bool forwardTransformation, [In] bool returnTransformationCoef);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// Both strings are marshalled as BSTRs for the duration of the call, and a null string
        /// arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rectify([In][MarshalAs(UnmanagedType.BStr)] string saveas_name, [In][MarshalAs(UnmanagedType.BStr)] string Format, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Register([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clip([In][MarshalAs(UnmanagedType.Interface)] IEnvelope pRectangle, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// Both trailing parameters are marked optional. CellSize travels by reference as a
        /// VARIANT, so when C# omits it, the native side receives the missing-argument marker
        /// rather than a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProjectFast([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [Optional][MarshalAs(UnmanagedType.Struct)][In] ref object CellSize, [Optional][MarshalAs(UnmanagedType.Interface)][In] IRaster pRaster);
        /// <summary>
        /// FRestricted hides this method from macro and scripting clients in the type library, but
        /// it stays callable from C# through this declaration. Keeping it here also holds its
        /// vtable slot for the members that follow.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Project([In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pNewSR, [In] esriRasterPrjMethodTypeEnum PrjMethodType, [In] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [In] double newCellsize, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// Merge and Mosaic have identical parameter lists; only the vtable slot, and so the native
        /// function reached, differs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRaster Merge([In][MarshalAs(UnmanagedType.BStr)] string saveas_name, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IRaster Mosaic([In][MarshalAs(UnmanagedType.BStr)] string saveas_name, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace pWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string outRasterFormat, [In] double CellSize, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resample([In] ESRI.ArcGIS.Geodatabase.rstResamplingTypes resampleType, [In] double newCellsize, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
        /// <summary>
        /// This is a C# indexer because the COM property takes a raster argument. IndexerName makes
        /// the getter compile as get_IsPixelToMapTransSimple to match the native property, and
        /// DispId records its dispatch identifier. Callers read it as proc[raster].
        /// </summary>
        [IndexerName("IsPixelToMapTransSimple")]
        [DispId(1610678290)]
        bool this[[In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRasterXFormCount([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band);
        [MethodImpl(MethodImplOptions.InternalCall)]
        esriGeoTransTypeEnum GetRasterXFormOrderByIndex([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band, [In] int index);
        /// <summary>
        /// Order and pVar are [In][Out] by reference, so the caller passes starting values and
        /// receives the native results in the same variables. pVar crosses the boundary as a
        /// VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRasterXFormByIndex([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] int band, [In] bool forward, [In] int index, [In][Out] ref esriGeoTransTypeEnum Order, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pVar);
        /// <summary>
        /// Unlike GetRasterXFormByIndex, pVar here is declared [In] only, so it is converted to a
        /// VARIANT for the call without a declared copy back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutRasterXForm([In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster, [In] bool clean, [In] esriGeoTransTypeEnum Order, [In][MarshalAs(UnmanagedType.Struct)] ref object pVar);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPointCollection PointsMap2PixelTransform([In][MarshalAs(UnmanagedType.Interface)] IPointCollection pInPoints, [In] bool isForward, [In][MarshalAs(UnmanagedType.Interface)] IRaster pRaster);
    }

    /// <summary>
    /// A single-member interface: Bin takes a pixel value as a double and returns an int computed
    /// entirely on the native side.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7ACA3D0B-0629-11D2-8D24-0000F8780535")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterHistogram
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Bin([In] double pixval);
    }


    /// <summary>
    /// Its members match IRasterHistograms one for one, but the Guid differs, so the two are
    /// separate COM interfaces. An object implementing one need not answer QueryInterface for the
    /// other, and a cast between them can throw InvalidCastException.
    /// </summary>
    [ComImport]
    [Guid("55AECCF5-B4D9-4E69-AF51-76327E50F3E2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterHistogramArray
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] IRasterHistogram pHistogram);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IRasterHistogram pHistogram);
    }


    /// <summary>
    /// This has the same member order and signatures as IRasterHistogramArray, but any change to
    /// its layout must follow the native definition bound to this Guid, not the other interface.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [Guid("5BC31BB5-F7C3-4CAD-9B8E-176CD7399D22")]
    public interface IRasterHistograms
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] IRasterHistogram pHistogram);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Insert([In] int index, [In][MarshalAs(UnmanagedType.Interface)] IRasterHistogram pHistogram);
    }
}
