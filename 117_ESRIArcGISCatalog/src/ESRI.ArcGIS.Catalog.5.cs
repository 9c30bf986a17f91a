/*
 * Declares managed views of native COM interfaces for catalog utilities, data graphs,
 * geoprocessing layers and a metadata request, so .NET code can call through interface pointers to
 * objects created elsewhere. Each interface is ComImport with a fixed Guid, which the runtime
 * passes to QueryInterface when a COM object is cast to that interface. All are IUnknown-based, so
 * every call goes through the vtable by slot position. Member order here must match the native
 * layout, and reordering or inserting a member shifts every later call onto the wrong native
 * method. None uses PreserveSig, so a failing HRESULT is raised as an exception, and a declared
 * return value comes from the native out-return parameter.
 */
namespace ESRI.ArcGIS.Catalog {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Groups data-element, dataset, layer, name-object and catalog-object operations that take
    /// either catalog path strings or existing interface pointers; strings cross as BSTRs,
    /// interfaces as raw interface pointers, and In marks them as input only.
    /// </summary>
    [ComImport]
    [Guid("39FCBA4F-FAD5-4360-A91E-F6C995205676")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDEUtilities {
        
        /// <summary>
        /// Both arguments are interface pointers, the ITin first and the IDataElement second, and
        /// nothing comes back but a possible exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignTinProperties([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITin pTin, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        
        /// <summary>
        /// The native result comes back as a bool, which COM interop marshals from a VARIANT_BOOL
        /// by default rather than from a four-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqualArray([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pObjects1, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IArray pObjects2);
        
        /// <summary>
        /// Takes a catalog path, browse options and a data type and returns an IDataElement; a
        /// failing HRESULT is raised as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataElement MakeDataElement([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions pBrowseOptions, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType pDataType);
        
        /// <summary>
        /// This method and GetNameObject convert between IName and IDataElement in opposite
        /// directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataElement MakeDataElementFromNameObject([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IName Name);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExpandDataElement([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pInDE, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions pBrowseOptions);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataset OpenDataset([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.ILayer OpenLayerFromLocation([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IDataset OpenDatasetFromLocation([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType pDataType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshCatalog([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pSourceDataElement);
        
        /// <summary>
        /// Delete, Rename and Copy all work on IGPValue pointers. Rename and Copy take the source
        /// first and the target second, and swapping the two arguments still compiles but hands
        /// them to the native method in the wrong roles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pGPValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Rename([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pSourceGPValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pTargetGPValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pSourceGPValue, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pTargetGPValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Exists([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pGPValue);
        
        /// <summary>
        /// Both strings are passed as BSTRs, wildcard first and data second, and the bool result
        /// uses the same VARIANT_BOOL marshaling as IsEqualArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CompareWildCard([In] [MarshalAs(UnmanagedType.BStr)] string wildCard, [In] [MarshalAs(UnmanagedType.BStr)] string data);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IName GetNameObject([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        
        /// <summary>
        /// The string here is named locationMoniker, but otherwise this follows the same
        /// path-plus-IGPDataType shape as OpenDatasetFromLocation and GetGxObjectFromLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IName GetNameObjectFromLocation([In] [MarshalAs(UnmanagedType.BStr)] string locationMoniker, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType pDataType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGxObject GetGxObjectFromLocation([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType pDataType);
        
        /// <summary>
        /// A string parameter without In is still input-only by default. pName is passed by
        /// reference as a BSTR, so the caller must initialize it and afterwards holds whatever
        /// string the native call wrote back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParseName([MarshalAs(UnmanagedType.BStr)] string catalogPath, [MarshalAs(UnmanagedType.BStr)] ref string pName);
        
        /// <summary>
        /// Same in/out pattern as ParseName, with the result written into pContainer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParseContainer([MarshalAs(UnmanagedType.BStr)] string catalogPath, [MarshalAs(UnmanagedType.BStr)] ref string pContainer);
        
        /// <summary>
        /// Takes and returns nothing, so it can only act on state held by the native object behind
        /// this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseInternals();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGxObject GetGxObject([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataTlement);
        
        /// <summary>
        /// Returns an untyped IArray; this signature does not fix the element type, so callers must
        /// cast each element themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray GetGxObjects([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray MakeDataElements([In] [MarshalAs(UnmanagedType.BStr)] string catalogPath, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDEBrowseOptions pBrowseOptions);
    }
    
    /// <summary>
    /// DataGraph has only a setter, so code that assigns a graph must keep its own reference if it
    /// needs the graph later.
    /// </summary>
    [ComImport]
    [Guid("B14315AB-098A-11D4-A676-0008C7DF88DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraphView {
        
        /// <summary>
        /// DispIds in each interface here start at 1610678272 and advance by one per vtable slot,
        /// with a lone setter counting as one slot; Show therefore follows at 1610678273.
        /// </summary>
        [DispId(1610678272)]
        IDataGraph DataGraph {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// parentHWnd is a window handle carried as a 32-bit int through the OLE_HANDLE alias.
        /// initialExtent refers to the caller's tagRECT but is marked In, so it is treated as input
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int parentHWnd, [In] ref ESRI.ArcGIS.esriSystem.tagRECT initialExtent, [In] bool initiallyVisible);
    }
    
    /// <summary>
    /// Describes a graph bound to an ITable with four field-set strings, window attach and detach,
    /// drawing, and file and clipboard output; each property with both get and set takes two
    /// consecutive vtable slots.
    /// </summary>
    [ComImport]
    [Guid("8945AC7D-D51E-11D3-A65E-0008C7DF88DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataGraph {
        
        [DispId(1610678272)]
        bool Valid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hWnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach();
        
        /// <summary>
        /// Name's DispId shows the slot counting: Valid's getter is 1610678272, Attach is 273 and
        /// Detach is 274, so Name's getter is 275 and its setter 276, which is why Table starts at
        /// 1610678277.
        /// </summary>
        [DispId(1610678275)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678277)]
        ESRI.ArcGIS.Geodatabase.ITable Table {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1610678279)]
        bool UseSelectedSet {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678281)]
        bool SeriesByRecord {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        [DispId(1610678283)]
        bool ReloadAlways {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// MaxDataPoints crosses as a plain 32-bit int, and this declaration enforces no range on
        /// it.
        /// </summary>
        [DispId(1610678285)]
        int MaxDataPoints {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// FieldSet1 through FieldSet4 share one shape: BSTR strings read and written through
        /// separate getter and setter slots.
        /// </summary>
        [DispId(1610678287)]
        string FieldSet1 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678289)]
        string FieldSet2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678291)]
        string FieldSet3 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678293)]
        string FieldSet4 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678295)]
        bool PreviewMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// nType, Width and height are passed as three 32-bit ints; this declaration does not
        /// define what values nType accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resize([In] int nType, [In] int Width, [In] int height);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reload();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw();
        
        /// <summary>
        /// Takes a device-context handle as a 32-bit int and two tagRECT structs by reference, the
        /// output rectangle before the graph rectangle, both marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawToDC([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pOutputRect, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pGraphRect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Print();
        
        /// <summary>
        /// LoadFromFile, SaveToFile and ExportToFile each take only a file name BSTR, and a native
        /// failure in any of them surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToFile([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyToClipboard();
        
        /// <summary>
        /// Read-only and hidden from type-library browsers by FHidden, this returns a handle as a
        /// 32-bit int; at DispId 1610678306 it is the last slot in the interface.
        /// </summary>
        [DispId(1610678306)]
        [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
        int CGraphHandle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")]
            get;
        }
    }
    
    /// <summary>
    /// Pairs a name string, an IEnvelope area of interest and an IDataElement. The area can be set
    /// either as an envelope through AreaOfInterest or as four doubles through SetAOICoords.
    /// </summary>
    [ComImport]
    [Guid("EA30B18D-2D75-4593-BF44-B3620F41D8DB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGPLayer {
        
        [DispId(1610678272)]
        string NameString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678274)]
        ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Coordinates arrive as separate doubles in xMin, yMin, xMax, yMax order, and nothing in
        /// this declaration checks that each minimum is below its maximum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAOICoords([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax);
        
        /// <summary>
        /// Takes DispId 1610678277 because NameString uses 272 and 273, AreaOfInterest uses 274 and
        /// 275, and SetAOICoords uses 276.
        /// </summary>
        [DispId(1610678277)]
        ESRI.ArcGIS.Geodatabase.IDataElement DataElement {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    /// Converts in both directions between ILayer and IGPLayer, and MakeLayer also accepts a name
    /// and a renderer.
    /// </summary>
    [ComImport]
    [Guid("9029AAC3-EBD3-4FA9-A9F8-8153775C870C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGPLayerSupport {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGPLayer MakeGPLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
        
        /// <summary>
        /// pRenderer is typed as object and marshaled as IUnknown, so any COM object can be passed,
        /// and null goes across as a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Carto.ILayer MakeLayer([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue pValue, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.IUnknown)] object pRenderer);
    }
    
    [ComImport]
    [Guid("64C58B58-B932-4F91-8A60-4A85964AF693")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IIMSMetadataAxlRequest {
        
        /// <summary>
        /// Passes the axl string together with an ITrackCancel pointer and returns the native BSTR
        /// result as a .NET string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendMetadataAxlRequest([In] [MarshalAs(UnmanagedType.BStr)] string axl, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel);
    }
}
