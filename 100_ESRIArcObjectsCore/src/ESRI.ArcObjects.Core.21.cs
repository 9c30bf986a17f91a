using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("813C9EEC-5D9D-40C8-918C-6725A73EEF10")]
    public interface IQueryPropertyPage2
    {
        [DispId(0x60010000)]
        string ExpressionLabel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010001)]
        ITable Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60010002)]
        string Expression { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010003)]
        IQueryFilter QueryFilter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60010004)]
        ITableDataCallback Callback { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Releases cursors the page opened on Table, so call it once the query filter has been
        /// read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FreeCursors();
    }

    [ComImport, Guid("4D582692-C52A-4287-9FCF-D6286C4775AF"), InterfaceType(1), TypeLibType(256)]
    public interface IQuerySize
    {
        /// <summary>
        /// Width and height go in and come back in points through the same ref parameters, so the
        /// values passed are overwritten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QuerySize([In, Out] ref double widthPoints, [In, Out] ref double heightPoints);
    }

    [ComImport, Guid("3686D1FB-FE89-11D3-9FE6-00C04F6BC78E"), TypeLibType(256), InterfaceType(1)]
    public interface IQueryWizard
    {
        /// <summary>
        /// parentHWnd is a window handle carried as a 32-bit int, so on a 64-bit process a handle
        /// that does not fit will be truncated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool DoModal([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }

    /// <summary>
    /// Members are bound by vtable position, not by name or DispId, so keep declaration order as it
    /// stands.
    /// </summary>
    [ComImport, InterfaceType(1), TypeLibType(256), Guid("D756D09B-9BA9-11D4-9F7C-00C04F6BDF0E")]
    public interface IRandomAccessCursor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRow GetRow([In] int rowID);
    }

    [ComImport, Guid("5735AF8F-9BAA-11D4-9F7C-00C04F6BDF0E"), TypeLibType(256), InterfaceType(1)]
    public interface IRandomAccessTable
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRandomAccessCursor GetRandomRows([MarshalAs(UnmanagedType.BStr), In] string SubFields, [In] bool recycle);
    }

    [ComImport, TypeLibType(256), InterfaceType(1), Guid("BEB87095-C0B4-11D0-8379-080009B996CC")]
    public interface IRandomColorRamp : IColorRamp
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateRamp(out bool ok);
    }

    [ComImport, InterfaceType(1), Guid("AEEC7D31-1533-11D2-8D25-0000F8780535"), TypeLibType(256)]
    public interface IRaster
    {
        /// <summary>
        /// tlc is the top-left pixel of the read and block must already be sized, usually by
        /// CreatePixelBlock, before this call fills it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] PixelBlock block);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        PixelBlock CreatePixelBlock([MarshalAs(UnmanagedType.Interface), In] IPnt Size);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        RasterCursor CreateCursor();
    }

    [ComImport, Guid("3297E9C5-93A1-11D2-9F33-00C04F8ED1D7"), InterfaceType(1), TypeLibType(256)]
    public interface IRasterAnalysisEnvironment : IGeoAnalysisEnvironment
    {
        /// <summary>
        /// cellSizeProvider is an optional VARIANT passed by reference; omitting it leaves the
        /// choice to envType alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCellSize([In] esriRasterEnvSettingEnum envType, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object cellSizeProvider);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCellSize(out esriRasterEnvSettingEnum envType, out double Cellsize);
        /// <summary>
        /// Both providers are optional VARIANTs; snapRasterData only matters when an extent is
        /// given to align to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetExtent([In] esriRasterEnvSettingEnum envType, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object extentProvider, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object snapRasterData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetExtent(out esriRasterEnvSettingEnum envType, [MarshalAs(UnmanagedType.Interface)] out IEnvelope Extent);
        /// <summary>
        /// SetAsNewDefaultEnvironment and RestoreToPreviousDefaultEnvironment are meant to be
        /// paired, so a default pushed here should be restored afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetAsNewDefaultEnvironment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RestoreToPreviousDefaultEnvironment();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("31E5FF30-2DAD-11D3-A3F6-0004AC1B1D86")]
    public interface IRasterAnalysisProps
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MakePermanent();
    }

    [ComImport, Guid("31E6C041-EC46-11D1-8D21-0000F8780535"), TypeLibType(256), InterfaceType(1)]
    public interface IRasterBand
    {
        /// <summary>
        /// These checks return through an out parameter rather than a return value, so the result
        /// lives in b; TypeLibFunc 0x40 marks them hidden in the type library.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasTable(out bool b);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasStatistics(out bool b);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HasColormap(out bool b);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ComputeStatsAndHist();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CanCopy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset Copy([In, MarshalAs(UnmanagedType.BStr)] string copyName, [In, MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);
    }

    [ComImport, TypeLibType(256), Guid("7ACA3D10-0629-11D2-8D24-0000F8780535"), InterfaceType(1)]
    public interface IRasterBandCollection
    {
        /// <summary>
        /// Index picks the insert position in the collection; Remove and Item use the same index
        /// range, so each Remove shifts later bands down by one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([MarshalAs(UnmanagedType.Interface), In] IRasterBand Element, [In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int Index);
        /// <summary>
        /// Declared as a get_ method with SpecialName rather than a property, so callers invoke
        /// get_BandByName directly; turning it into a C# property would change nothing in the
        /// vtable but would break existing callers.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterBand get_BandByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IRasterBand Item([In] int BandIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDataset SaveAs([In, MarshalAs(UnmanagedType.BStr)] string new_name, [MarshalAs(UnmanagedType.Interface), In] IWorkspace worksp, [MarshalAs(UnmanagedType.BStr), In] string Format);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendBand([MarshalAs(UnmanagedType.Interface), In] IRasterBand Element);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppendBands([MarshalAs(UnmanagedType.Interface), In] IRasterBandCollection Bands);
    }

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("BC25E121-168B-11D2-8D25-0000F8780535")]
    public interface IRasterBandName
    {
        [DispId(0x60010002)]
        string NameString { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("AF9930F0-F61E-11D3-8D6C-00C04F5B87B2")]
    public interface IRasterCatalogLayer : ILayer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Draw([In, ComAliasName("ESRI.ArcObjects.Core.esriDrawPhase")] esriDrawPhase drawPhase, [MarshalAs(UnmanagedType.Interface), In] IDisplay Display, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In, MarshalAs(UnmanagedType.Interface)] IRasterCatalogTable pCatalog);
    }

    [ComImport, InterfaceType(1), TypeLibType(256), Guid("AC0E9740-0742-11D4-8D75-00C04F5B87B2")]
    public interface IRasterCatalogTable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update();
        /// <summary>
        /// Indexed getters are exposed as get_ methods because C# allows only one indexer per
        /// interface; each takes the same idx so the name, dataset and OID for one catalog row are
        /// fetched with one index value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RasterName([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRasterDataset get_RasterDataset([In] int idx);
        /// <summary>
        /// The four out values are field positions in the catalog table, not coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        int get_OID([In] int idx);
    }

    [ComImport, TypeLibType(768), InterfaceType(1), Guid("A1F03E11-E88A-11D2-8EF1-00609770AD52")]
    public interface IRasterClassNames
    {
        /// <summary>
        /// Create sets how many entries exist; ClassName indices from 0 to Size minus 1 are then
        /// valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In] int nSize);
        [DispId(0x60010001)]
        int Size { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [IndexerName("ClassName"), DispId(0x60010002)]
        string this[[In] int nEntry] { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Maps a pixel value to a class entry index for use with ClassName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Bin([In] double pixval);
        /// <summary>
        /// Returned as a VARIANT, so the managed value is an object that the caller must cast.
        /// </summary>
        [DispId(0x60010005)]
        object names { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    [ComImport, TypeLibType(256), Guid("4DE26F22-A01F-11D2-AAE7-00C04FA33416"), InterfaceType(1)]
    public interface IRasterClassifyColorRampRenderer
    {
        /// <summary>
        /// Symbol, label and description are parallel per-class arrays addressed by the same Index;
        /// set_Symbol and get_Symbol must stay adjacent in this order because they occupy
        /// consecutive vtable slots.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISymbol get_Symbol([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Symbol([In] int Index, [MarshalAs(UnmanagedType.Interface), In] ISymbol Symbol);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Label([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Label([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Label);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_Description([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_Description([In] int Index, [MarshalAs(UnmanagedType.BStr), In] string Description);
    }
}
