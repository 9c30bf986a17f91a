/*
 * Declares COM interop contracts that let managed code call into, or be called by, COM objects for
 * edit sketches, edit tasks, editors, row enumeration, snapping, ink gestures and a
 * network-analysis window. None of the types holds state or logic. Each interface is a ComImport
 * contract: its Guid is the interface ID used when a COM object is cast to it, and its member
 * order fixes which vtable slot each call goes through. Arguments and results cross the boundary
 * as interface pointers, BSTR strings or VARIANTs, as their MarshalAs attributes state. The three
 * delegates copy the ink event interface's method signatures so managed handlers can be attached
 * to those events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Controls {
    #region Interfaces

    /// <summary>
    /// Casting a COM object to this type queries it for the Guid below. Because the interface
    /// derives only from IUnknown, calls bind by vtable position, so reordering or inserting
    /// members would route calls to the wrong native method.
    /// </summary>
    [ComImport]
    [Guid("A741844A-9ABF-456E-B7C6-94B3C75FCB5F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEngineEditSketch
    {
        /// <summary>
        /// The point crosses as a COM interface pointer, and allowUndo uses the default bool
        /// marshalling.
        /// </summary>
        void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] bool allowUndo);

        void RefreshSketch();

        void FinishSketch();

        void FinishSketchPart();

        void ModifySketch();

        void VertexAdded([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

        void VertexDeleted([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

        void VertexMoved([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point);

        /// <summary>
        /// X and Y are plain 32-bit integers, and this declaration fixes neither their unit nor
        /// their range.
        /// </summary>
        void SetEditLocation([In] int X, [In] int Y);
    }

    [ComImport]
    [Guid("6D8DD859-405A-4326-BE2C-BE732A04C756")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineEditTask
    {
        /// <summary>
        /// Only a getter is declared, so the property is read-only, and its BSTR result becomes a
        /// managed string.
        /// </summary>
        [DispId(1610678272)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678273)]
        string UniqueName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678274)]
        string GroupName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Takes an editor and a second task of this same interface type, both as interface
        /// pointers.
        /// </summary>
        void Activate([In] [MarshalAs(UnmanagedType.Interface)] IEngineEditor editor, [In] [MarshalAs(UnmanagedType.Interface)] IEngineEditTask oldTask);

        void Deactivate();

        void OnFinishSketch();

        void OnDeleteSketch();
    }

    [ComImport]
    [Guid("9AE024AF-2BAE-4B4C-927F-8E6FF0AB55BD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineEditor
    {
        void StartEditing([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

        void StopEditing([In] bool saveChanges);

        bool HasEdits();

        void StartOperation();

        void AbortOperation();

        /// <summary>
        /// The operation name is sent as a BSTR, while StartOperation and AbortOperation take no
        /// arguments.
        /// </summary>
        void StopOperation([In] [MarshalAs(UnmanagedType.BStr)] string operationName);

        void EnableUndoRedo([In] bool Enabled);

        void InvertAgent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] int hdc);

        void AddTask([In] [MarshalAs(UnmanagedType.Interface)] IEngineEditTask Task);

        /// <summary>
        /// The lookup key goes out as a BSTR, and the task comes back as an interface pointer
        /// wrapped for managed use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IEngineEditTask GetTaskByUniqueName([In] [MarshalAs(UnmanagedType.BStr)] string UniqueName);
    }

    /// <summary>
    /// Has its own Guid, so a COM object must answer a query for this ID separately from the one
    /// for IEngineEditor before this cast succeeds.
    /// </summary>
    [ComImport]
    [Guid("3591A657-EB49-4A14-A491-BE61BE4F73B0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineEditor2 : IEngineEditor
    {
        [DispId(1610678272)]
        esriEngineEditState EditState
        {
            get;
        }

        [DispId(1610678273)]
        ESRI.ArcGIS.Geodatabase.IWorkspace EditWorkspace
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Base members are declared again here, interleaved with the new properties, because the
        /// runtime lays out a ComImport interface's vtable from the members written in that
        /// interface, in declaration order.
        /// </summary>
        void StartEditing([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace workspace, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IMap Map);

        void StopEditing([In] bool saveChanges);

        bool HasEdits();

        void StartOperation();

        void AbortOperation();

        void StopOperation([In] [MarshalAs(UnmanagedType.BStr)] string operationName);

        void EnableUndoRedo([In] bool Enabled);

        [DispId(1610678281)]
        ESRI.ArcGIS.Geodatabase.IEnumFeature EditSelection
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610678282)]
        int SelectionCount
        {
            get;
        }

        [DispId(1610678283)]
        int TaskCount
        {
            get;
        }

        /// <summary>
        /// IndexerName makes this indexer visible as a property named Task to callers without C#
        /// indexer syntax. The index is a 32-bit integer with no bounds set here.
        /// </summary>
        [IndexerName("Task")]
        [DispId(1610678284)]
        IEngineEditTask this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Both a getter and a setter are declared, so the current task is read and replaced
        /// through this one property.
        /// </summary>
        [DispId(1610678285)]
        IEngineEditTask CurrentTask
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678287)]
        ESRI.ArcGIS.Carto.IMap Map
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        void InvertAgent([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Location, [In] int hdc);

        void AddTask([In] [MarshalAs(UnmanagedType.Interface)] IEngineEditTask Task);

        [return: MarshalAs(UnmanagedType.Interface)]
        IEngineEditTask GetTaskByUniqueName([In] [MarshalAs(UnmanagedType.BStr)] string UniqueName);

        /// <summary>
        /// Read-write enum property, with the setter taking the value as an In parameter.
        /// </summary>
        [DispId(1610678291)]
        esriEngineEditSessionMode EditSessionMode
        {
            get;
            [param: In]
            set;
        }
    }

    [ComImport]
    [Guid("F9300867-499D-498A-85A9-102BDF90A9F3")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineEnumRow
    {
        /// <summary>
        /// Count, Next and Reset are the only members, so rows are read one at a time through Next,
        /// and Reset restarts the sequence.
        /// </summary>
        [DispId(1610678272)]
        int Count
        {
            get;
        }

        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IRow Next();

        void Reset();
    }

    [ComImport]
    [Guid("AB7D8C8B-4121-4726-AAAA-9A4272125378")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineExtensionManagerFactory
    {
        /// <summary>
        /// The initialization data is a VARIANT passed by reference, so the managed object is
        /// converted to a VARIANT for the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IExtensionManager Create([In] [MarshalAs(UnmanagedType.Struct)] ref object initializationData);
    }

    [ComImport]
    [Guid("5D8681B3-01B9-41D5-B4DB-C35B745CA15B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineFeatureSnapAgent : IEngineSnapAgent
    {
        /// <summary>
        /// Takes a geometry, a point and a double tolerance, and reports its outcome only through
        /// the bool result.
        /// </summary>
        bool Snap([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry geom, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In] double Tolerance);
    }

    [ComImport]
    [Guid("61FE0C4B-89BB-4F7E-B284-F266C708D53F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineInkEnvironment
    {
        /// <summary>
        /// The default values let C# callers omit the flag, in which case false is passed.
        /// </summary>
        void Start([In] bool bGesturesOnly = false);

        void Stop([In] bool bKeepInk = false);

        void Clear();
    }

    [ComImport]
    [Guid("AB42B953-DD43-4927-B410-C9083C0204CD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineInkEnvironmentEvents
    {
        /// <summary>
        /// The hot point arrives as a VARIANT converted to object, so this declaration does not fix
        /// its concrete type.
        /// </summary>
        void OnGesture([In] esriEngineInkGesture gestureType, [In] [MarshalAs(UnmanagedType.Struct)] object hotPoint);

        void OnStart();

        void OnStop();
    }
    #endregion Interfaces

    #region Delegates
    /// <summary>
    /// These delegates repeat the event interface's signatures exactly, including the VARIANT
    /// marshalling of the hot point, so a handler of each type matches one event method.
    /// ComVisible(false) keeps them out of the COM type view.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEngineInkEnvironmentEvents_OnGestureEventHandler([In] esriEngineInkGesture gestureType, [In] [MarshalAs(UnmanagedType.Struct)] object hotPoint);

    [ComVisible(false)]
    public delegate void IEngineInkEnvironmentEvents_OnStartEventHandler();

    [ComVisible(false)]
    public delegate void IEngineInkEnvironmentEvents_OnStopEventHandler();
    #endregion Delegates

    [ComImport]
    [Guid("CC384577-67F8-4B16-AF7F-67C3DE386209")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNAWindow
    {
        /// <summary>
        /// Setter only, so a message written here cannot be read back through this interface.
        /// </summary>
        [DispId(1610678272)]
        string Message
        {
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1610678273)]
        ESRI.ArcGIS.NetworkAnalyst.INALayer ActiveAnalysis
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// The DispIds skip a value after each read-write property, so these IDs follow the
        /// interface's own numbering and must not be renumbered by hand.
        /// </summary>
        [DispId(1610678275)]
        IEngineNAWindowCategory ActiveCategory
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [DispId(1610678277)]
        ESRI.ArcGIS.Carto.ISelection Selection
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A string-keyed indexer, exposed to other languages as CategoryByNAClassName, whose name
        /// argument is marshalled as a BSTR.
        /// </summary>
        [DispId(1610678278)]
        [IndexerName("CategoryByNAClassName")]
        IEngineNAWindowCategory this[[In] [MarshalAs(UnmanagedType.BStr)] string Name]
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        void UpdateContent([In] [MarshalAs(UnmanagedType.Interface)] IEngineNAWindowCategory Category);

        /// <summary>
        /// Takes a category and a bool flag, while DelayWindowUpdates below takes only the flag.
        /// </summary>
        void DelayEvents([In] [MarshalAs(UnmanagedType.Interface)] IEngineNAWindowCategory pCategory, [In] bool flag);

        void DelayWindowUpdates([In] bool flag);

        /// <summary>
        /// The window handle is typed as a 32-bit int under the OLE_HANDLE alias.
        /// </summary>
        [DispId(1610678282)]
        [ComAliasName("esriSystem.OLE_HANDLE")]
        int hWnd
        {
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }

        [DispId(1610678283)]
        ESRI.ArcGIS.Display.IColor ItemSelectionColor
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// StartOperation, StopOperation and AbortOperation all take the same context type, and
        /// only StopOperation also takes a BSTR message.
        /// </summary>
        void StartOperation([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext);

        void StopOperation([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext, [In] [MarshalAs(UnmanagedType.BStr)] string Message);

        void AbortOperation([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.NetworkAnalyst.INAContext pNAContext);
    }
}
