/*
 * Declares runtime-callable wrappers for five COM coclasses of the tracking extension: a dataset
 * column, two dataset enumerators, directional vector renderer properties and a document event
 * handler. Every member is an extern InternalCall stub, so the runtime forwards each call to the
 * underlying COM object and marshals arguments as the MarshalAs attributes direct; no logic runs
 * in managed code. Creating one of these classes with new activates the coclass named by its Guid
 * attribute. Where two interfaces share a member name, one is served by a public virtual method
 * and the other by an explicit implementation, so which native slot runs depends on the interface
 * reference the caller holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the listed interfaces or the public virtual methods. The column offers value
    /// access through a data message, an editable type, name and number, stream persistence and
    /// document-version conversion.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None),
     Guid("D53BF1E4-24FB-11D4-B34C-00104BA2ABCC"),
     TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DatasetColumnClass : DatasetColumn, IDatasetColumn, IEditDataSetColumn, IEditDataSetColumn2, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
        , ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {
        /// <summary>
        /// pValue travels as a VARIANT by reference but is marked In, so any change the native side
        /// makes to it is not copied back into the caller's object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void setValue([In, MarshalAs(UnmanagedType.Struct)] ref object pValue, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);

        /// <summary>
        /// The result arrives as a VARIANT and becomes a boxed managed value whose type follows the
        /// VARIANT type; for example, a VT_I4 comes back as an Int32.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object getValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);


        /// <summary>
        /// Explicit implementation, reachable only through an IEditDataSetColumn reference; the
        /// IEditDataSetColumn2 Type below is a separate slot, so editing one does not change the
        /// other.
        /// </summary>
        extern ESRI.ArcGIS.TrackingAnalyst.enumColumnType ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }


        /// <summary>
        /// This public clone serves interfaces without their own explicit clone; a call made
        /// through an IEditDataSetColumn2 reference goes to the explicit clone further down
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDatasetColumn clone();

        extern ESRI.ArcGIS.TrackingAnalyst.enumColumnType ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn2.Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// The name crosses as a BSTR in both directions, and a null string marshals as a null
        /// BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern int ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn2.ColumnNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }


        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn ESRI.ArcGIS.TrackingAnalyst.IEditDataSetColumn2.clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);

        /// <summary>
        /// Declared void, so only a failing HRESULT surfaces, as a COMException; any success code
        /// returns normally with nothing to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        /// <summary>
        /// fClearDirty is a COM BOOL: any nonzero value such as 1 asks the object to reset its
        /// dirty flag after writing, while 0 leaves it as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The out struct carries the 64-bit upper bound on the number of bytes Save would write to
        /// a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);

        /// <summary>
        /// Returns whether the object can be persisted at docVersion; when the answer is false,
        /// ConvertToSupportedObject is the route to a replacement object that can be.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }

    /// <summary>
    /// Enumerator over dataset names that implements both the extension IDatasetNames and the
    /// geodatabase IEnumDatasetName, so one instance can be passed to code expecting either
    /// interface.
    /// </summary>
    [ComImport()]
    [Guid("10ED95D7-33F5-11D5-B7E3-00010265ADC5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DatasetNamesClass : DatasetNames, ESRI.ArcGIS.GeoDatabaseExtensions.IDatasetNames, ESRI.ArcGIS.Geodatabase.IEnumDatasetName, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {

        /// <summary>
        /// Each call advances a cursor kept inside the COM object and returns null once the
        /// sequence is exhausted; Reset must be called before a second pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IDatasetName Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Unlike the other classes here, this one lacks the FCanCreate type-library flag.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("652B013B-3FBE-11D5-B7E5-00010265ADC5")]
    public class DatasetsClass : Datasets, ESRI.ArcGIS.Geodatabase.IEnumDataset, ESRI.ArcGIS.esriSystem.ISupportErrorInfo
    {

        /// <summary>
        /// Follows the same stateful cursor pattern as the dataset-name enumerator above: items
        /// come one per call, null marks the end, and Reset restarts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.Geodatabase.IDataset Next();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }

    /// <summary>
    /// Holds directional vector renderer settings for speed units and heading reference, and adds
    /// persistence, cloning and document-version support on top of them.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("5DE09FA0-D805-4AB2-B396-CE26F3F291B4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DirectionalVectorRendererPropertiesClass : DirectionalVectorRendererProperties, IDirectionalVectorRendererProperties, ESRI.ArcGIS.esriSystem.IPersist 
        , ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IClone
        , ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
    {

        /// <summary>
        /// Speed units come back as a pair in one call: a distance unit from esriUnits and a time
        /// unit from enumTemporalUnits, both through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSpeedUnits(out ESRI.ArcGIS.esriSystem.esriUnits peDistanceUnits, out ESRI.ArcGIS.TrackingAnalyst.enumTemporalUnits peTimeUnits);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetSpeedUnits([In] ESRI.ArcGIS.esriSystem.esriUnits eDistanceUnits, [In] ESRI.ArcGIS.TrackingAnalyst.enumTemporalUnits eTimeUnits);

        /// <summary>
        /// Two flags describe the heading convention: bIsNorthRef selects a north reference and
        /// bIsClockwise sets the direction of increasing angle; GetHeadingReference returns the
        /// same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void SetHeadingReference([In] bool bIsNorthRef, [In] bool bIsClockwise);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetHeadingReference(out bool pbIsNorthRef, out bool pbIsClockwise);

        /// <summary>
        /// This public GetClassID answers calls made through IPersist; calls through IPersistStream
        /// go to the explicit implementation that follows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);


        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);

        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical form the IClone contract: Assign copies state
        /// from src into this object, IsEqual compares state, and IsIdentical compares identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
    }

    /// <summary>
    /// ComSourceInterfaces names the outgoing event interface as a null-separated,
    /// double-null-terminated list; the runtime uses it to back ITxDocumentEvents_Event, whose
    /// handlers attach through the connection points this class exposes.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("51E14FF3-84F5-11D7-B877-00010265ADC5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("ESRI.ArcGIS.TrackingAnalyst.ITxDocumentEvents\0\0")]
    public class DocEventHandlerClass : DocEventHandler, ITxDocEventHandler, ITxDocumentEvents_Event, ITxDocEventHandler2, ESRI.ArcGIS.Display.IConnectionPointContainer
    {
        /// <summary>
        /// Used to determine if running in a MapControl/MapX
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsMapControl();

        /// <summary>
        /// Used to determine if running in a ArcGIS qualifying client application
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsApplication();

        /// <summary>
        /// Used to determine if running in ArcCatalog
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsRunningInCatalog();

        /// <summary>
        /// Used to determine if running in ArcMap
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsRunningInArcMap();

        /// <summary>
        /// Hidden and restricted in the type library, so type browsers and scripting clients do not
        /// list it; enumAction carries an enumCatalogAction value to the handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public extern virtual void ContainsTrackingFolderObject([In] ESRI.ArcGIS.TrackingAnalyst.enumCatalogAction enumAction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public extern virtual void LoadTemporalGraphs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public extern virtual void RemoveAllTemporalLayers();


        /// <summary>
        /// The parent document crosses as a raw IUnknown, so callers cast the returned object to
        /// the document interface they need; only the setter is hidden and restricted.
        /// </summary>
        extern object ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.ParentDocument
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// Read-only: no setter is declared, so the value can only be queried.
        /// </summary>
        extern bool ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.IsValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These ITxDocEventHandler2 members re-expose the same operations as explicit
        /// implementations, so a call made through that interface reaches its own slot rather than
        /// the public methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.IsMapControl();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.IsApplication();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.IsRunningInCatalog();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.IsRunningInArcMap();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.ContainsTrackingFolderObject([In] ESRI.ArcGIS.TrackingAnalyst.enumCatalogAction enumAction);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.LoadTemporalGraphs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        extern void ESRI.ArcGIS.TrackingAnalyst.ITxDocEventHandler2.RemoveAllTemporalLayers();


        /// <summary>
        /// Unlike the void environment checks above, this returns the environment as a single
        /// enumTrackingEnv value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual ESRI.ArcGIS.TrackingAnalyst.enumTrackingEnv RunningEnvironment();

        /// <summary>
        /// ppEnum receives an enumerator over every connection point the handler offers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);

        /// <summary>
        /// riid is the IID of the event interface to connect; ppCP receives the connection point on
        /// which a sink is then advised.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
    }
}
