/*
 * Declares managed proxies for native COM components of the globe library, so .NET code can create
 * them and call their interfaces. Each class is a ComImport coclass whose members are extern
 * InternalCall stubs. A call goes through the runtime's COM interop layer into the native object,
 * with arguments and results converted as the MarshalAs attributes say, and a failing HRESULT
 * comes back as an exception rather than a return code. The delegates give managed signatures for
 * event callbacks and are kept out of COM by ComVisible(false). The interfaces are IUnknown-based
 * vtable contracts, so the order of their members, not their names, decides which native slot each
 * call reaches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// The class GlobeServerLayerFactoryClass wraps the coclass GlobeServerLayerFactory
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C0506C43-87C5-4EAA-936C-C07C9C4098F9")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GlobeServerLayerFactoryClass : GlobeServerLayerFactory, ESRI.ArcGIS.Carto.ILayerFactory, IGlobeServerLayerFactory, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {
        /// <summary>
        /// ClassInterfaceType.None means the class exposes no class interface of its own. Each
        /// extern member here implements a method of one of the listed interfaces, and the runtime
        /// forwards the call to that interface on the native object. The BStr return is converted
        /// from a native BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PublicName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_LayerCategory();

        /// <summary>
        /// The returned IEnumLayer is a runtime callable wrapper around the native enumerator. Its
        /// native reference is released when the wrapper is collected or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer LoadLayers();

        /// <summary>
        /// The argument is marshalled as a raw IUnknown pointer, so any COM object can be passed,
        /// and the native side decides whether it is supported. A caller can test the same object
        /// it intends to pass to Create.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_CanCreate([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer Create([In, MarshalAs(UnmanagedType.IUnknown)] object inputObject);

        /// <summary>
        /// Unlike Create, this also takes an IGlobeLayerInfo alongside the source object, and both
        /// go to native code as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer CreateLayer([In, MarshalAs(UnmanagedType.IUnknown)] object pObject, [In, MarshalAs(UnmanagedType.Interface)] IGlobeLayerInfo pLayerInfo);

        /// <summary>
        /// layerNames has no MarshalAs, so the array travels as the COM interop default for arrays,
        /// a SAFEARRAY of strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumLayer CreateLayersFromNames([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GISClient.IAGSServerObjectName pSOName, [In] string[] layerNames);

        /// <summary>
        /// The ref Guid reaches native code as a pointer to the interface ID. The [In] attribute
        /// stops the marshaller from copying it back. With a void return, only a failing HRESULT,
        /// raised as an exception, is visible to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// The class GlobeServerObjectDescriptionClass wraps the coclass GlobeServerObjectDescription
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("6BA2A2CF-5171-4E26-8C39-2569C930C0BB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GlobeServerObjectDescriptionClass : GlobeServerObjectDescription, ESRI.ArcGIS.GISClient.IServerObjectDescription
    {
        /// <summary>
        /// The class implements a single interface, so both members map onto
        /// IServerObjectDescription slots of the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Type();

        /// <summary>
        /// The connType enum is passed as its underlying integer, and the result comes back wrapped
        /// as a UID object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_ClientProxyCLSID([In] ESRI.ArcGIS.GISClient.esriAGSConnectionType connType);
    }

    /// <summary>
    /// The class GlobeTileGeneratorClass wraps the coclass GlobeTileGenerator
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E023260C-A0BE-4A86-ABCF-75772DA7CF6E")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GlobeTileGeneratorClass : GlobeTileGenerator, IGlobeTileGenerator3
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so it acts only on the native generator's own
        /// state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateConfigFiles();

        /// <summary>
        /// The byte[] result has no MarshalAs, so it arrives as a SAFEARRAY of bytes that the
        /// marshaller copies into a new managed array. Its arguments follow the face, level, row,
        /// column order used by the position methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern byte[] GenerateTile([In] int face, [In] int level, [In] int row, [In] int column);

        /// <summary>
        /// minLOD and maxLOD bound the levels passed to native code, and pExtent limits the area.
        /// Passing null for pCancelTracker sends a null interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GenerateTiles([In, MarshalAs(UnmanagedType.Interface)] IGlobeServer pGlobeServer, [In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In] int minLOD, [In] int maxLOD, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);

        /// <summary>
        /// All four out values are filled by native code in the same face, level, row, column order
        /// that PutTilePosition and GenerateTile take, so a position read here can be passed
        /// straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryTilePosition(out int pFace, out int pLevel, out int pRow, out int pColumn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutTilePosition([In] int face, [In] int level, [In] int row, [In] int column);

        /// <summary>
        /// No arguments and no result; its only effect is on the native generator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Exit();

        /// <summary>
        /// Same parameters as GenerateTiles, plus an esriGlobeCacheUpdateMode passed as an integer
        /// before the tracker. The declared order must match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateTiles([In, MarshalAs(UnmanagedType.Interface)] IGlobeServer pGlobeServer, [In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In] int minLOD, [In] int maxLOD, [In] esriGlobeCacheUpdateMode updateMode, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);

        /// <summary>
        /// Same parameter list as GenerateTiles: server, layer ID, extent, level range, then
        /// tracker.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteTiles([In, MarshalAs(UnmanagedType.Interface)] IGlobeServer pGlobeServer, [In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In] int minLOD, [In] int maxLOD, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);

        /// <summary>
        /// Same as UpdateTiles, except the area is given as an IGeometry rather than an IEnvelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateTilesByGeometry([In, MarshalAs(UnmanagedType.Interface)] IGlobeServer pGlobeServer, [In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pGeometry, [In] int minLOD, [In] int maxLOD, [In] esriGlobeCacheUpdateMode updateMode, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);

        /// <summary>
        /// The count comes back through an out parameter rather than as a return value, matching
        /// the native method shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetStatusTileCount(out int pTileCount);

        /// <summary>
        /// Adds fsLayerID, converted from a managed string to a BSTR for the call. The string
        /// result is converted back from a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UpdateSceneNodes([In, MarshalAs(UnmanagedType.Interface)] IGlobeServer pGlobeServer, [In] int LayerID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pExtent, [In] int minLOD, [In] int maxLOD, [In] esriGlobeCacheUpdateMode updateMode, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker, [In, MarshalAs(UnmanagedType.BStr)] string fsLayerID);
    }

    /// <summary>
    /// The class GpKMLFunctionFactoryClass wraps the coclass GpKMLFunctionFactory
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("65882379-63C0-4FF6-AE6D-2082910C7808")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class GpKMLFunctionFactoryClass : GpKMLFunctionFactory, ESRI.ArcGIS.Geoprocessing.IGPFunctionFactory
    {
        /// <summary>
        /// The CLSID comes back wrapped as a UID interface object rather than as a Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.UID get_CLSID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Alias();

        /// <summary>
        /// This explicit implementation is reached only through an IGPFunctionFactory reference,
        /// while get_Alias above serves callers holding the class type. Both are extern and are
        /// answered by native code.
        /// </summary>
        extern string ESRI.ArcGIS.Geoprocessing.IGPFunctionFactory.Alias { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Name is converted from a managed string to a new BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geoprocessing.IGPFunction GetFunction([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IGPName GetFunctionName([In, MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns a native enumerator of names wrapped for managed use; GetFunctionName gives a
        /// single entry by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geodatabase.IEnumGPName GetFunctionNames();

        /// <summary>
        /// Like the other members, this is answered entirely by the native factory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geoprocessing.IEnumGPEnvironment GetFunctionEnvironments();
    }

    /// <summary>
    /// The delegate of IActiveViewEvents.AfterDrawEventHandler event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_AfterDrawEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
    /// <summary>
    /// The delegate of IActiveViewEvents.AfterItemDrawEventHandler event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_AfterItemDrawEventHandler([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
    /// <summary>
    /// The delegate of IActiveViewEvents.ContentsChangedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ContentsChangedEventHandler();
    /// <summary>
    /// The delegate of IActiveViewEvents.ContentsClearedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ContentsClearedEventHandler();
    /// <summary>
    /// The delegate of IActiveViewEvents.FocusMapChangedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_FocusMapChangedEventHandler();
    /// <summary>
    /// The delegate of IActiveViewEvents.ItemAddedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ItemAddedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Item);
    /// <summary>
    /// The delegate of IActiveViewEvents.ItemDeletedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ItemDeletedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Item);
    /// <summary>
    /// The delegate of IActiveViewEvents.ItemReorderedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ItemReorderedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
    /// <summary>
    /// The delegate of IActiveViewEvents.SelectionChangedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_SelectionChangedEventHandler();
    /// <summary>
    /// The delegate of IActiveViewEvents.SpatialReferenceChangedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_SpatialReferenceChangedEventHandler();
    /// <summary>
    /// The delegate of IActiveViewEvents.ViewRefreshedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IActiveViewEvents_ViewRefreshedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
    /// <summary>
    /// The interface ICustomGlobeLayer wraps the IDL interface ICustomGlobeLayer
    /// </summary>
    [Guid("28416400-6965-4DF1-9823-48973B44179C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface ICustomGlobeLayer
    {
        /// <summary>
        /// The tile is selected by face, level, row and col plus a tile size. Its bytes come back
        /// through an out array marshalled from a SAFEARRAY into a new managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTile([In] int tilesize, [In] int face, [In] int level, [In] int row, [In] int col, out byte[] pData);

        /// <summary>
        /// The viewer is passed as an interface pointer; the method returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawImmediate([In, MarshalAs(UnmanagedType.Interface)] IGlobeViewer pGlobeViewer);

        /// <summary>
        /// hitObjectID and the IHit3D object are handed to native code together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hit([In] int hitObjectID, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IHit3D pHit3D);
    }

    /// <summary>
    /// The delegate of IFeatureLayerSelectionEvents.FeatureLayerSelectionChangedEvent event
    /// </summary>
    [ComVisible(false)]
    public delegate void IFeatureLayerSelectionEvents_FeatureLayerSelectionChangedEventHandler();

    /// <summary>
    /// The interface IFeatureParameterLayer wraps the IDL interface IFeatureParameterLayer
    /// </summary>
    [Guid("7C0A33AA-EE26-4684-9110-8C48A564D05A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IFeatureParameterLayer
    {
        /// <summary>
        /// The record set layer is passed as an interface pointer to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geoprocessing.IGPFeatureRecordSetLayer gpParameterValue);

        /// <summary>
        /// Takes an IDraw object passed as an interface pointer, even though the parameter is named
        /// pDisplay.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeCustomProps([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDraw pDisplay);

        /// <summary>
        /// DispId values are kept for dispatch clients, but this interface is IUnknown-based, so
        /// managed calls go by vtable position.
        /// </summary>
        [DispId(1610678274)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass FeatureClass
        {
            // The getter's return is marshalled as an interface and wrapped on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only property; there is no setter slot.
        /// </summary>
        [DispId(1610678275)]
        bool IsInMemory
        {
            // Getter for the read-only IsInMemory property; like the others, it is answered by
            // native code.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a wrapped IGPFeatureRecordSetLayer, the same interface type that Initialize
        /// takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geoprocessing.IGPFeatureRecordSetLayer ExtractParameter();

        /// <summary>
        /// pText is an out BSTR converted into a managed string after the native call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FeatureTipText([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeature pFeat, [MarshalAs(UnmanagedType.BStr)] out string pText);
    }

    /// <summary>
    /// The interface IGlobe wraps the IDL interface IGlobe
    /// </summary>
    [Guid("00B329B7-265E-11D6-B2B4-00508BCDDE28")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGlobe
    {
        /// <summary>
        /// Color components are passed as three separate floats, and the matching getter returns
        /// them through out parameters in the same red, green, blue order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultHighBackgroundColor([In] float Red, [In] float Green, [In] float Blue);

        /// <summary>
        /// Getter paired with SetDefaultHighBackgroundColor, returning the components through out
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultHighBackgroundColor(out float Red, out float Green, out float Blue);

        /// <summary>
        /// Same three-float layout as the high color setter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultLowBackgroundColor([In] float Red, [In] float Green, [In] float Blue);

        /// <summary>
        /// Getter paired with SetDefaultLowBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultLowBackgroundColor(out float Red, out float Green, out float Blue);

        /// <summary>
        /// Takes two floats, low then high altitude, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultBackgTransitionDistances([In] float lowAltitute, [In] float highAltitude);

        /// <summary>
        /// Returns the two distances through out parameters in the same low, high order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDefaultBackgTransitionDistances(out float pLowAltitute, out float pHighAltitude);

        /// <summary>
        /// autoArrange is optional with a default of false, so C# callers can omit it and false is
        /// sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLayerType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [In] esriGlobeLayerType layerType, [In, Optional, DefaultParameterValue(false)] bool autoArrange);
    }

    /// <summary>
    /// The interface IGlobe2 wraps the IDL interface IGlobe2
    /// </summary>
    [Guid("5E37AB7C-057C-470D-804A-ABDD4F10B64C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGlobe2 : IGlobe
    {
        /// <summary>
        /// .NET does not carry an inherited COM interface's slots into a derived vtable. These
        /// redeclarations with new, in IGlobe's exact order, fill IGlobe2's leading slots. Removing
        /// or reordering them would shift RefreshGroupLayer into the wrong native slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetDefaultHighBackgroundColor([In] float Red, [In] float Green, [In] float Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDefaultHighBackgroundColor(out float Red, out float Green, out float Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetDefaultLowBackgroundColor([In] float Red, [In] float Green, [In] float Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDefaultLowBackgroundColor(out float Red, out float Green, out float Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetDefaultBackgTransitionDistances([In] float lowAltitute, [In] float highAltitude);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetDefaultBackgTransitionDistances(out float pLowAltitute, out float pHighAltitude);

        [MethodImpl(MethodImplOptions.InternalCall)]
        new void AddLayerType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer, [In] esriGlobeLayerType layerType, [In, Optional, DefaultParameterValue(false)] bool autoArrange);

        /// <summary>
        /// The only new member; it sits after the seven inherited slots redeclared above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshGroupLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
    }
}
