/*
 * Declares managed wrappers for six creatable COM classes of the Network Analyst user interface,
 * so .NET code can create them with new and call them through their interfaces. Every class
 * carries ComImport and a Guid, so the runtime creates the COM object by that class identifier and
 * routes every extern InternalCall member to the COM implementation; no member has a managed body.
 * The directions window and its manager both implement IPersistStream, so their state can be
 * written to and read from a stream. The manager also takes extension and window or document event
 * callbacks, and the last three classes share the IMdElementCtrl Initialize, Refresh, Uninitialize
 * shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.GeoprocessingUI;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated for COM callers; they reach
    /// the object through the listed interfaces, and FCanCreate marks the class as creatable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("929DA103-A33B-4C58-BE59-4FA920E42FAB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class NADirectionsWindowClass : NADirectionsWindow, ISupportErrorInfo, INADirectionsWindow, INADirectionsWindowSetup, INADirectionsWindowOptions, IPersist, IPersistStream
    {
        /// <summary>
        /// PreserveSig is not set, so a failure HRESULT from the COM side surfaces here as a
        /// managed exception, while success codes return normally.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);

        /// <summary>
        /// The application reference crosses the boundary as a COM interface pointer, as the
        /// Interface marshalling on the parameter states.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Create([In][MarshalAs(UnmanagedType.Interface)] AppRef application);

        /// <summary>
        /// The four out values use the same left, top, right, bottom order as PutPosition, so a
        /// rectangle read here can be passed straight back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void QueryPosition(out int left, out int top, out int right, out int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Show([In] bool Show);

        /// <summary>
        /// Takes both the analysis layer and a set of routes, so the routes to describe are passed
        /// separately from the layer they belong to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ShowDirections([In][MarshalAs(UnmanagedType.Interface)] INALayer context, [In][MarshalAs(UnmanagedType.Interface)] ISet routeSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ClearWindow();

        /// <summary>
        /// This and the two update callbacks below each take an autoShow flag next to the changed
        /// layer or layers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnContextUpdate([In][MarshalAs(UnmanagedType.Interface)] INALayer Layer, [In] bool autoShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnLayerChange([In][MarshalAs(UnmanagedType.Interface)] IEnumLayer layers, [In] bool autoShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnResultUpdate([In][MarshalAs(UnmanagedType.Interface)] INALayer Layer, [In] bool autoShow);

        /// <summary>
        /// Implements IPersist.GetClassID; the explicit IPersistStream version below fills that
        /// interface's own slot for the same method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        /// <summary>
        /// Load and Save exchange state through a COM IStream; by the IPersistStream convention a
        /// nonzero fClearDirty asks Save to reset the dirty state after writing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        /// <summary>
        /// The upper bound on the saved size comes back as a 64-bit unsigned _ULARGE_INTEGER
        /// struct, not a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
    /// <summary>
    /// Combines an extension (Name, Startup, Shutdown) with Network Analyst window events and
    /// document events, so its work is driven by calls from the host application.
    /// </summary>
    [Guid("BC36CF3B-1FC1-461D-92DF-CA51CDC9C84C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NADirectionsWindowManagerClass : NADirectionsWindowManager, INADirectionsWindowManager, IExtension, INAWindowEvents, IDocumentEvents, IPersist, IPersistStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ShowActiveDirections();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void UpdateDirections();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void HideDirections();

        /// <summary>
        /// Read-only property whose getter returns a BSTR that the marshaller turns into a managed
        /// string.
        /// </summary>
        public extern virtual string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, passed by
        /// reference here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Startup([In][MarshalAs(UnmanagedType.Struct)] ref object initializationData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Shutdown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnActiveCategoryChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnActiveAnalysisChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnActiveNAContextUpdated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OnActiveNAResultUpdated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void ActiveViewChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MapsChanged();

        /// <summary>
        /// Receives the click point as two ints and returns a bool to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool OnContextMenu([In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void NewDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void OpenDocument();

        /// <summary>
        /// Returns a bool before the document closes, unlike the other document callbacks, which
        /// return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool BeforeCloseDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void CloseDocument();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out Guid pClassID);

        /// <summary>
        /// Explicit implementation for the IPersistStream slot, mirroring the public IPersist
        /// GetClassID above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

        /// <summary>
        /// Same stream persistence contract as the directions window: state goes through IStream
        /// and fClearDirty is an int flag, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    }
    /// <summary>
    /// Wraps an edit operation that exposes a menu caption, undo and redo availability, and Do,
    /// Undo, Redo actions.
    /// </summary>
    [Guid("B695FEC0-A35F-4BD4-B443-71F162B5896D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NAEditOperationClass : NAEditOperation, IEditOperation, INAEditOperation
    {
        /// <summary>
        /// Caption text comes back as a BSTR converted to a managed string.
        /// </summary>
        public extern virtual string MenuString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        public extern virtual bool CanUndo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public extern virtual bool CanRedo
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Do, Undo and Redo take no arguments, so whatever state they act on is held inside the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Do();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Undo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Redo();
    }
    /// <summary>
    /// Control class built on IMdElementCtrl; the two classes after it declare the same three
    /// members with the same signatures.
    /// </summary>
    [Guid("B00A76BC-A4D7-4885-9B80-8765D281BEE8")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NAHierarchySettingsCtrlClass : INAHierarchySettingsCtrl, NAHierarchySettingsCtrl, IMdElementCtrl
    {
        /// <summary>
        /// The editor arrives as a COM interface, and the property name and dependencies arrive as
        /// BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In][MarshalAs(UnmanagedType.Interface)] IMdElementEditor editor, [In][MarshalAs(UnmanagedType.BStr)] string propname, [In][MarshalAs(UnmanagedType.BStr)] string dependencies);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Uninitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
    }
    [Guid("1042D9F8-C1AF-4C59-9E9E-B62E7401837A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    public class NASnapListCtrlClass : INASnapListCtrl, NASnapListCtrl, IMdElementCtrl
    {
        /// <summary>
        /// Identical Initialize signature to the hierarchy settings control, so the same editor,
        /// property name and dependency strings can be handed to either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In][MarshalAs(UnmanagedType.Interface)] IMdElementEditor editor, [In][MarshalAs(UnmanagedType.BStr)] string propname, [In][MarshalAs(UnmanagedType.BStr)] string dependencies);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Uninitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
    }
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8088F17B-BB86-485F-B88E-75BBCE6F5A64")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class NASourceQueryListCtrlClass : INASourceQueryListCtrl, NASourceQueryListCtrl, IMdElementCtrl
    {
        /// <summary>
        /// Same Initialize, Uninitialize and Refresh contract as the other two control classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Initialize([In][MarshalAs(UnmanagedType.Interface)] IMdElementEditor editor, [In][MarshalAs(UnmanagedType.BStr)] string propname, [In][MarshalAs(UnmanagedType.BStr)] string dependencies);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Uninitialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh();
    }
}
