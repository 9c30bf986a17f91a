/*
 * Declares managed views of native COM interfaces for raster pixel work: block cursors, pixel
 * filters and a filter collection, pixel readers, a resampler, measurement resets, a polynomial
 * transform and regression-function arguments. Each interface is marked ComImport with a fixed
 * Guid, so .NET supplies no implementation and reaches a native object through QueryInterface on
 * that Guid. All of them use InterfaceIsIUnknown, so calls go through vtable slots in declaration
 * order rather than through IDispatch. Reordering, adding or removing a member shifts every later
 * slot. Where one interface extends another, base members are redeclared with new ahead of the
 * added ones so that the derived layout begins with them.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport,
    Guid("54DFC56A-BC14-46AC-A815-07DEA8CB9CFB"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelBlockCursor
    {
        /// <summary>
        /// pRowPixels, like each parameter here marked UnmanagedType.Interface, crosses as a
        /// pointer to the interface that its declared type names, not as a bare IUnknown.
        /// </summary>
        void InitByRawPixels ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRawPixels pRowPixels, [System.Runtime.InteropServices.In] int BlockSizeX, [System.Runtime.InteropServices.In] int BlockSizeY);

        void InitByRaster ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);

        void UpdateBlockSize ([System.Runtime.InteropServices.In] int BlockSizeX, [System.Runtime.InteropServices.In] int BlockSizeY);

        /// <summary>
        /// Both arguments are In/Out refs. The caller's current values are sent, and whatever the
        /// native side writes is copied back into the same variables, so pass variables rather than
        /// expression results.
        /// </summary>
        void GetBlockSize ([System.Runtime.InteropServices.In, Out] ref int pBlockSizeX, [System.Runtime.InteropServices.In, Out] ref int pBlockSizeY);

        /// <summary>
        /// Returns the block as an interface pointer and also writes four ints through In/Out refs,
        /// so one call yields five results.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IPixelBlock NextBlock ([System.Runtime.InteropServices.In, Out] ref int pLeft, [System.Runtime.InteropServices.In, Out] ref int pTop, [System.Runtime.InteropServices.In, Out] ref int pSizeX, [System.Runtime.InteropServices.In, Out] ref int pSizeY);

    }
    [ComImport,
    Guid("90E3DE9D-4FFF-4575-B833-3AD29A57EECA"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelFilter
    {
        /// <summary>
        /// FHidden only hides GetSize and GetCenterPosition in type library browsers. They still
        /// occupy their vtable slots and can be called normally.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetSize ([System.Runtime.InteropServices.In, Out] ref int Columns, [System.Runtime.InteropServices.In, Out] ref int Rows);

        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetCenterPosition ([System.Runtime.InteropServices.In, Out] ref int atColumn, [System.Runtime.InteropServices.In, Out] ref int atRow);

        void Filter ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock);

    }
    /// <summary>
    /// IPixelFilter2 does not derive from IPixelFilter, so a caller needing both must cast the same
    /// native object to each interface separately.
    /// </summary>
    [ComImport,
    Guid("ED30705B-437A-4FF4-93B3-F1947C70668B"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelFilter2
    {
        void Init ([System.Runtime.InteropServices.In] int nCols, [System.Runtime.InteropServices.In] int nRows, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent);

        void InitBlock ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTopLeft, [System.Runtime.InteropServices.In] int nBlkCols, [System.Runtime.InteropServices.In] int nBlkRows);

    }
    /// <summary>
    /// IPixelFilter3 is likewise standalone, and its single method takes the only slot after the
    /// IUnknown methods.
    /// </summary>
    [ComImport,
    Guid("0ED41A27-9699-4B09-B3AF-7CFFD9F57C28"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelFilter3
    {
        void Synchronize ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster);
    }


    [ComImport,
    Guid("9E73CB76-57E8-4D93-BB45-1F4552A9C8DE"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelFilterCollection
    {
        /// <summary>
        /// Positions are plain ints passed by value. Nothing in this declaration constrains index,
        /// so any range checking happens in the native implementation.
        /// </summary>
        void Insert ([System.Runtime.InteropServices.In] int index, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IPixelFilter pFilter);

        void Append ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IPixelFilter pFilter);

        void Remove ([System.Runtime.InteropServices.In] int index);

        /// <summary>
        /// Find returns its int through the COM return slot. Because PreserveSig is not set, a
        /// failing HRESULT is thrown as an exception and the int is only seen on success.
        /// </summary>
        int Find ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IPixelFilter pFilter);

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.DataSourcesRaster.IPixelFilter Get ([System.Runtime.InteropServices.In] int index);

        void Set ([System.Runtime.InteropServices.In] int index, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IPixelFilter pFilter);

        void Empty ();

    }
    [ComImport,
    Guid("8A3B7C7C-4ACE-4628-8C24-F67834FA2577"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelReader
    {
        /// <summary>
        /// The DispId values are recorded for type-library consumers. With an IUnknown-only
        /// interface, calls from .NET bind by slot order, not by these ids.
        /// </summary>
        [DispId(1610678272)]
        ESRI.ArcGIS.Geodatabase.rstPixelType PixelType { get; }

        [DispId(1610678273)]
        int BandCount { get; }

        [DispId(1610678274)]
        ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678275)]
        ESRI.ArcGIS.Geodatabase.IPnt CellSize { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678276)]
        int MaximumPyramidLevel { get; }

        [DispId(1610678277)]
        int FirstPyramidLevel { get; }

        /// <summary>
        /// A get/set property occupies two vtable slots, so PyramidLevel counts twice when slots
        /// before Read are tallied.
        /// </summary>
        [DispId(1610678278)]
        int PyramidLevel { get; set; }

        void Read ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt tlc, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

        int Snap ([System.Runtime.InteropServices.In] double Dx, [System.Runtime.InteropServices.In] double Dy);

        /// <summary>
        /// GetResolution uses out parameters, unlike the In/Out refs elsewhere. Nothing is sent in,
        /// and the caller need not initialize them.
        /// </summary>
        void GetResolution ([System.Runtime.InteropServices.In] int Level, [Out] out double pXResolution, [Out] out double pYResolution);

    }
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("E0F724C5-5ABE-4A4D-8916-702CDA40EAA8")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelReader2 : IPixelReader
    {
        [DispId(1610678272)]
        new ESRI.ArcGIS.Geodatabase.rstPixelType PixelType { get; }

        [DispId(1610678273)]
        new int BandCount { get; }

        [DispId(1610678274)]
        new ESRI.ArcGIS.Geometry.IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678275)]
        new ESRI.ArcGIS.Geodatabase.IPnt CellSize { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1610678276)]
        new int MaximumPyramidLevel { get; }

        [DispId(1610678277)]
        new int FirstPyramidLevel { get; }

        [DispId(1610678278)]
        new int PyramidLevel { get; set; }

        /// <summary>
        /// These three members and the properties above repeat IPixelReader so that its slots come
        /// before Snap2 in the native layout. They must stay in the base interface's order and keep
        /// identical signatures.
        /// </summary>
        new void Read ([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt tlc, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

        new int Snap ([System.Runtime.InteropServices.In] double Dx, [System.Runtime.InteropServices.In] double Dy);

        new void GetResolution ([System.Runtime.InteropServices.In] int Level, [System.Runtime.InteropServices.Out] out double pXResolution, [System.Runtime.InteropServices.Out] out double pYResolution);

        /// <summary>
        /// Snap2 is the only member new to IPixelReader2 and takes the last slot. It adds a
        /// resampling hint to Snap's two doubles.
        /// </summary>
        int Snap2 ([System.Runtime.InteropServices.In] double Dx, [System.Runtime.InteropServices.In] double Dy, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint hint);

    }
    [ComImport,
    Guid("25C98A24-1331-49A0-BCF2-4F5155E1E016"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelResampler
    {
        /// <summary>
        /// points is a by-reference WKSPoint marked In only, so native code receives a pointer to
        /// the caller's struct. ComAliasName just records the type library's name for the type. The
        /// two IPixelBlock arguments are separate interface pointers.
        /// </summary>
        void Resample ([System.Runtime.InteropServices.In] int iCol, [System.Runtime.InteropServices.In] int iRow, [System.Runtime.InteropServices.In] int nCols, [System.Runtime.InteropServices.In] int nRows, [System.Runtime.InteropServices.In] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points, [System.Runtime.InteropServices.In] double ulx, [System.Runtime.InteropServices.In] double uly, [System.Runtime.InteropServices.In] double Dx, [System.Runtime.InteropServices.In] double Dy, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pSrcPixelBlock, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pDstPixelBlock);

    }
    [ComImport,
    Guid("24610A3B-3AD6-43E7-BCC0-8C40139EE416"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointMeasurement
    {
        void Reset ();
    }
   
    /// <summary>
    /// IPolygonMeasurement's Reset has the same signature as IPointMeasurement's, but the different
    /// Guid means an object is reached through each interface by its own QueryInterface.
    /// </summary>
    [ComImport,
    Guid("61A5E367-F808-433C-A274-CDD12879A513"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolygonMeasurement
    {
        void Reset ();
    }
    /// <summary>
    /// IPolynomialXform derives from IGeodataXform. The four transform methods are redeclared with
    /// new so that they fill the leading slots ahead of the polynomial-specific members, and they
    /// must keep this order.
    /// </summary>
    [ComImport,
    Guid("B8A34DB7-E73B-4A09-8815-A7B729E33504"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPolynomialXform : ESRI.ArcGIS.Geodatabase.IGeodataXform
    {
        /// <summary>
        /// The WKSPoint ref is In/Out, so the caller's struct is overwritten after the call.
        /// npoints travels beside it by value.
        /// </summary>
        new void Transform ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In] int npoints, [System.Runtime.InteropServices.In, Out] [ComAliasName("esriSystem.WKSPoint")] ref ESRI.ArcGIS.esriSystem.WKSPoint points);

        new void TransformCellsize ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In, Out] ref double dx, [System.Runtime.InteropServices.In, Out] ref double dy, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest);

        new void TransformExtent ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In, Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Extent);

        new void TransformPoints ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection Direction, [System.Runtime.InteropServices.In, Out] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection points);

        void DefineFromControlPoints ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pSrcPoints, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection pTarPoints, [System.Runtime.InteropServices.In] int Order);

        /// <summary>
        /// UnmanagedType.Struct on a ref object passes each coefficient argument as a VARIANT by
        /// reference. The marshaller wraps the managed values, such as an array, into VARIANTs
        /// before the call.
        /// </summary>
        void DefineFromCoefficients ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Struct)] ref object pForwardPolyCoef, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Struct)] ref object pReversePolyCoef, [System.Runtime.InteropServices.In] int Order);

        /// <summary>
        /// Both collections come back as out interface pointers, so the caller supplies no values.
        /// </summary>
        void GetControlPoints (
            [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPointCollection ppSrcPoints,
            [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IPointCollection ppTarPoints);

        /// <summary>
        /// The result crosses as a VARIANT and is unwrapped into object, so callers cast it to the
        /// concrete type they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCoefficients ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction);

        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSystemResidual ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction);

        double GetSystemRMS ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction);

        /// <summary>
        /// Returns two values through out parameters: the residual as a VARIANT unwrapped into
        /// object, and the RMS as a double.
        /// </summary>
        void CheckResidualRMS ([System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection CheckingsSurcePoints, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPointCollection CheckingsTargetPoints, [System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [MarshalAs(UnmanagedType.Struct)] out object pResidual, out double rms);

        /// <summary>
        /// ApplyRotation, ApplyShift and ApplyScale each take a direction first and then their
        /// amounts by value. Nothing comes back except a failure raised as an exception.
        /// </summary>
        void ApplyRotation ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPivotPoint, [System.Runtime.InteropServices.In] double degree);

        void ApplyShift ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In] double shiftX, [System.Runtime.InteropServices.In] double shiftY);

        void ApplyScale ([System.Runtime.InteropServices.In] ESRI.ArcGIS.Geometry.esriTransformDirection direction, [System.Runtime.InteropServices.In] double scaleX, [System.Runtime.InteropServices.In] double scaleY);
    }
    [ComImport,
    Guid("22BCE5C0-7D30-4040-A8F2-0CA0F90EFD7C"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
    TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPredictUsingRegressionFunctionArguments2 : IPredictUsingRegressionFunctionArguments
    {
        /// <summary>
        /// Raster is marshalled as a plain IUnknown pointer in both accessors, so its static type
        /// is object and any COM object can be assigned.
        /// </summary>
        [DispId(1610678272)]
        new object Raster { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        /// <summary>
        /// BStr marshalling converts between a .NET string and a COM BSTR in both the getter and
        /// the setter.
        /// </summary>
        [DispId(1610678274)]
        new string RegressionDefinitionFile { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1610678276)]
        new ESRI.ArcGIS.esriSystem.IJSONObject RegressionDefinition { [return: MarshalAs(UnmanagedType.Interface)] get; [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Rasters is the only member this interface adds. It is declared last so its getter and
        /// setter slots follow the redeclared ones, and like Raster it travels as IUnknown.
        /// </summary>
        [DispId(1610743808)]
        object Rasters { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: MarshalAs(UnmanagedType.IUnknown)] set; }
    }
}
