/*
 * Declares managed views of native COM interfaces for grid building, grid utilities,
 * deprecated-check bookkeeping, dialogs, edit results, selection caching and grid-component
 * enumeration. Each interface is imported with ComImport under a fixed Guid and derives directly
 * from IUnknown. Calls therefore bind to the native object's vtable in the order members are
 * declared here, and reordering, inserting or removing a member shifts every later slot. Every
 * member is marked InternalCall and carries no managed body. Strings cross as BSTRs and
 * interface-typed arguments as COM interface pointers.
 */
namespace ESRI.Reviewer.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.Reviewer.Public.Engine;

    /// <summary>
    /// A message sink with three text-only entry points, an error entry with a code, an Add that
    /// takes an existing IGPMessage, and Clear. Casting a native object to this type queries for
    /// the Guid above, so a mismatched Guid makes the cast fail.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F839882A-FEF1-415D-947A-A660609CCA0F")]
    public interface IDBGridMessages
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddAbort([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessage([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddError([In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IGPMessage msg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }

    /// <summary>
    /// A neatline accepts three kinds of grid parts: gridlines, points and segments. Each is handed
    /// over as an interface pointer of its own type.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("CB3FA937-8DA2-447A-92A7-7EC5868890F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDBGridNeatline
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddGridline([In, MarshalAs(UnmanagedType.Interface)] IDBGridLine gridLine);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridPoint point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSegment([In, MarshalAs(UnmanagedType.Interface)] IDBGridSegment segment);
    }

    /// <summary>
    /// A segment takes end points and ticks, and IDBGridTick also has its own AddEndPoint. End
    /// points can therefore be attached either to a segment or to one of its ticks.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9BA2FF0F-29B4-435F-B2DE-2EAA62F70506")]
    public interface IDBGridSegment
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEndPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddTick([In, MarshalAs(UnmanagedType.Interface)] IDBGridTick tick);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSharedChild([In] int child);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C21B3DF9-2C1E-48DE-B1CE-A7214306B650")]
    public interface IDBGridTick
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddEndPoint([In, MarshalAs(UnmanagedType.Interface)] IDBGridEndPoint endPoint);
    }

    /// <summary>
    /// Mixes three groups of grid operations. One derives projected coordinate systems from a
    /// geometry, one loads and saves grid definitions from an XML path or an IObjectStream, and one
    /// works with grids stored in a feature dataset and placed on a page layout.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("9353E32E-B342-4A52-AC9A-33603664D0B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDBGridUtilities
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjectedCoordinateSystem CalculateUTMZone([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);
        /// <summary>
        /// The four projection values are passed by reference with both In and Out, so what the
        /// caller puts in them reaches the native side and each may be overwritten on return.
        /// parallelOffsets is the only by-value number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryProjectionParams([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom, [In, Out] ref double centralMeridian, [In, Out] ref double centralParallel, [In, Out] ref double stdParallel1, [In, Out] ref double stdParallel2, [In] double parallelOffsets);
        /// <summary>
        /// Takes the same geometry and parallelOffsets as QueryProjectionParams plus a flag. It
        /// returns a coordinate system object instead of writing into caller variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjectedCoordinateSystem CalculateCentralMeridianAndParallels([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom, [In] double parallelOffsets, [In] bool useExistingParallels);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDBGrid LoadGridFromXML([In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDBGrid LoadGridFromStream([In, MarshalAs(UnmanagedType.Interface)] IObjectStream stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveGridToXML([In, MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, [In, MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsGridDataset([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsGridManagerDataset([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);
        /// <summary>
        /// The dataset-based members name a grid by its global ID, passed as a BSTR after the
        /// feature dataset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGroupLayer CreateGroupLayer([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, [In, MarshalAs(UnmanagedType.BStr)] string gridGlobalID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDBGrid GetGridFromDataset([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, [In, MarshalAs(UnmanagedType.BStr)] string gridGlobalID);
        /// <summary>
        /// DeleteGrid is the only member here that also takes an ITrackCancel. It is passed through
        /// as an interface pointer to the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteGrid([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset, [In, MarshalAs(UnmanagedType.BStr)] string gridGlobalID, [MarshalAs(UnmanagedType.Interface)] ITrackCancel trackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass GetGridFeatureClass([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset gridDataset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConfigureLayout([In, MarshalAs(UnmanagedType.Interface)] IPageLayout layout, [In, MarshalAs(UnmanagedType.Interface)] IMap focusMap, [In, MarshalAs(UnmanagedType.Interface)] IDBGrid gridDefinition, [In, MarshalAs(UnmanagedType.Interface)] IGroupLayer gridLayer);
        /// <summary>
        /// scale and rotationInDegrees are by-value doubles, and the rotation is given in degrees
        /// as the parameter name states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FitMapFrame([In, MarshalAs(UnmanagedType.Interface)] IMapFrame mapFrame, [In, MarshalAs(UnmanagedType.Interface)] IPolygon AOI, [In] double scale, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference spatRef, [In] double rotationInDegrees, [In] bool zoomContainer);
        /// <summary>
        /// The result is a generic IArray, so callers must cast each element to the type the native
        /// side stores. ancillaryOnly is a by-value flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray GetUniqueCoordinateSystems([In, MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, [In, MarshalAs(UnmanagedType.Interface)] IPolygon AOI, [In] bool ancillaryOnly);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool HasSingleDatum([In, MarshalAs(UnmanagedType.Interface)] IFeatureDataset FeatureDataset, [In, MarshalAs(UnmanagedType.Interface)] IDBGrid Grid, [In, MarshalAs(UnmanagedType.Interface)] IPolygon AOI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IProjectedCoordinateSystem CalculateNearestUTMZone([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);
    }

    /// <summary>
    /// FNonExtensible marks the interface as not extensible at run time through IDispatch. This
    /// interface and the next two carry it together with FOleAutomation.
    /// </summary>
    [ComImport, Guid("E83E9524-618F-4769-BD6F-4E69C232B4AA"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDeltaFilterSelectionCache
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartCache();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopCache();
        /// <summary>
        /// The table is identified by a workspace plus two BSTRs, a location and a name, and the
        /// result comes back as an ISelectionSet interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelectionSet GetSelectionSet([In, MarshalAs(UnmanagedType.Interface)] IWorkspace ipWS, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableLocation, [In, MarshalAs(UnmanagedType.BStr)] string bstrTableName);
    }

    /// <summary>
    /// Deprecated checks are reachable in several ways: by int index for both the check and a group
    /// name, by a name lookup through ContainsCheckByname, or all at once as an IArray.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FA615D2-E0C8-4F89-AAD3-3145431521BC")]
    public interface IDeprecatedCheckCollection
    {
        /// <summary>
        /// Get-only; the interface offers no setter, so the count changes only through the native
        /// object.
        /// </summary>
        [DispId(0x60020000)]
        int DeprecatedCheckCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRevCheck GetDeprecatedCheck([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeprecatedCheckGroupname([In] int lngIndex);
        /// <summary>
        /// Takes the group name first and the check second. The member name binds nothing at run
        /// time, since only the vtable slot matters, so renaming it on the managed side would not
        /// change the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDeprecratedCheck([In, MarshalAs(UnmanagedType.BStr)] string bstrGroupName, [In, MarshalAs(UnmanagedType.Interface)] IRevCheck ipRevCheckName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IArray GetDeprecatedChecks();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsCheckByname([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckName);
    }

    /// <summary>
    /// Wraps a dialog that can be shown modally with an owner window or modelessly. It exposes a
    /// read-only WasCanceled flag and a read/write DialogText.
    /// </summary>
    [ComImport, Guid("F150A6F8-DC13-4240-8788-DB0A35B6BF74"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IDialog
    {
        [DispId(0x60020000)]
        bool WasCanceled { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The owner window handle is carried as an int under the OLE_HANDLE alias.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// Each accessor occupies its own vtable slot in declaration order, so splitting or
        /// reordering the getter and setter breaks binding just as moving a method would.
        /// </summary>
        [DispId(0x60020002)]
        string DialogText { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DoModeless();
    }

    /// <summary>
    /// This is the only interface in the file declared without TypeLibType flags.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CB87BD09-D6AF-4D34-B17D-9AD0B9D65974")]
    public interface IEditResultImpl
    {
        /// <summary>
        /// Init accepts in one call the five values the setters below take one at a time: an error
        /// code, a description, a global ID, an object ID and a success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In] int errorCode, [In, MarshalAs(UnmanagedType.BStr)] string desc, [In, MarshalAs(UnmanagedType.BStr)] string GlobalID, [In] int OID, [In] bool succeeded);
        /// <summary>
        /// All five properties are set-only, so managed code can write these values but cannot read
        /// them back through this interface.
        /// </summary>
        [DispId(0x60020001)]
        string GlobalID { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020002)]
        int ObjectID { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020003)]
        int Code { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020004)]
        bool succeeded { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60020005)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// QueryJSONObject takes a caller-supplied IJSONObject and an includeGlobalID flag, while
        /// AddToJSONWriter takes an IJSONWriter and has no such flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryJSONObject([In] bool includeGlobalID, [In, MarshalAs(UnmanagedType.Interface)] IJSONObject pJO);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToJSONWriter([In, MarshalAs(UnmanagedType.Interface)] IJSONWriter pJW);
    }

    /// <summary>
    /// An enumerator with only Next and Reset. It exposes no count, so callers walk the components
    /// through repeated Next calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B0D599F-BBDA-4508-BA02-606407AC5894"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnumDBGridComponent
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDBGridComponent Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
