namespace ESRI.ArcObjects.Core {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IDissolveUI Interface.
    ///</summary>
    ///<Remarks>You use the DissolveUI object to invoke the dissolve tool's user interface in an Object Model application.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("21A43A5F-DB29-11D2-9F29-00C04F6BC886")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDissolveUI {
        
        /// <summary>
        /// The property only has a setter, and the value is marshalled as IDispatch, so the object
        /// must support IDispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        object Application {
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// parentWindow is a window handle carried as a 32-bit int through the OLE_HANDLE alias.
        /// </summary>
        void DoModal([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentWindow);
    }
    
    /// <summary>
    ///IDissolveUIAdmin Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("413F8CF3-F38C-11D3-A689-0008C7D3AE8D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDissolveUIAdmin {
        
        [System.Runtime.InteropServices.DispId(1610678272)]
        ITable DissolveTable {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
    }
    
    /// <summary>
    ///IDistanceConverter Interface.
    ///</summary>
    ///<Remarks>Allows client to convert a string value representing a distance to a distance in the given units.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("26384D1E-5ABC-42C9-A3B8-87C915FEEFB5")]
    public interface IDistanceConverter {
        
        /// <summary>
        /// val is marshalled as a BSTR; pUnits sets the units of the returned distance.
        /// </summary>
        double GetValue(
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string val,
                    [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISpatialReference pUnits);
    }
    
    /// <summary>
    ///IDllThreadManager Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("52BCFF1B-6A36-49DF-B14F-BE227D8543EF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDllThreadManager {
        
        void OnShutdown();
    }
    
    /// <summary>
    ///IDockableWindow Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3EE6D0C3-E3F2-11D3-A679-0008C7DF97B9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindow {
        
        void Show([System.Runtime.InteropServices.In] bool Show);

        bool IsVisible();

        void Dock([System.Runtime.InteropServices.In] esriDockFlags dockFlags);
    }
    
    
    /// <summary>
    ///IDockableWindowManager Interface.
    ///</summary>
    ///<Remarks>Manager for a collection of dockable windows.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("3EE6D0C2-E3F2-11D3-A679-0008C7DF97B9")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDockableWindowManager {
        
        /// <summary>
        /// dockWnd is a UID naming the window to fetch.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IDockableWindow GetDockableWindow([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] UID dockWnd);
    }
    
    /// <summary>
    ///IDocumentDirty Interface.
    ///</summary>
    ///<Remarks>Provides methods for setting a document's dirty state.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("B26DE0CF-5C0A-433D-9082-097004E13A0A")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentDirty {
        
        void SetDirty();
    }
    
    /// <summary>
    ///IDocumentDirty2 Interface.
    ///</summary>
    ///<Remarks>Provides methods for setting a document's dirty state.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("A684089C-CDE0-407C-92D8-811A3F8E850C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentDirty2 : IDocumentDirty {
        
        /// <summary>
        /// The new keyword redeclares the base member so the vtable keeps the inherited slot ahead
        /// of SetClean.
        /// </summary>
        new void SetDirty();
        
        void SetClean();
    }
    
    /// <summary>
    ///IDocumentEvents Interface.
    ///</summary>
    ///<Remarks>Allows clients to respond to specific events that occur in the IDocument...</Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("6DB7C4BD-0A7C-11D1-86AA-0000F8751720")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentEvents {
        
        void ActiveViewChanged();

        void MapsChanged();

        /// <summary>
        /// The handled out parameter lets a sink report that it consumed the context menu.
        /// </summary>
        void OnContextMenu(
                    [System.Runtime.InteropServices.In] int X,
                    [System.Runtime.InteropServices.In] int Y,
                    out bool handled);

        void NewDocument();

        void OpenDocument();

        /// <summary>
        /// The returned bool is the sink's answer before the document closes.
        /// </summary>
        bool BeforeCloseDocument();

        void CloseDocument();
    }
    
    /// <summary>
    /// This is the dispatch (IDispatch) form of the document events, and each handler here returns
    /// bool. It also adds VBAReset, which the IUnknown form does not have.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("91E55EF5-FBC5-11D1-94A2-080009EEBECB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentEventsDisp 
    {
        
#region Event Handlers
        /// <summary>
        /// Event ActiveViewChanged
        /// </summary>
        bool ActiveViewChanged();
        /// <summary>
        /// Event MapsChanged
        /// </summary>
        bool MapsChanged();
        /// <summary>
        /// Event OnContextMenu
        /// </summary>
        bool OnContextMenu(
                    [System.Runtime.InteropServices.In] int X,
                    [System.Runtime.InteropServices.In] int Y);
        /// <summary>
        /// Event NewDocument
        /// </summary>
        bool NewDocument();
        /// <summary>
        /// Event OpenDocument
        /// </summary>
        bool OpenDocument();
        /// <summary>
        /// Event CloseDocument
        /// </summary>
        bool CloseDocument();
        
        bool BeforeCloseDocument();
        
        bool VBAReset();
#endregion
    }
    
    /// <summary>
    /// Delegates are ComVisible(false) because they are only used by managed event wiring and are
    /// not exported to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_ActiveViewChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_BeforeCloseDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_CloseDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_MapsChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_NewDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_OnContextMenuEventHandler(
                [System.Runtime.InteropServices.In] int X,
                [System.Runtime.InteropServices.In] int Y);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_OpenDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEventsDisp_VBAResetEventHandler();
    
    /// <summary>
    /// The delegates for the IUnknown event form return void, except BeforeCloseDocument, which
    /// matches the bool return in IDocumentEvents.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_ActiveViewChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate bool IDocumentEvents_BeforeCloseDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_CloseDocumentEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_MapsChangedEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_NewDocumentEventHandler();
    
    /// <summary>
    /// This delegate mirrors IDocumentEvents.OnContextMenu, including the handled out parameter;
    /// the dispatch delegate above reports through its return value instead.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_OnContextMenuEventHandler(
                [System.Runtime.InteropServices.In] int X,
                [System.Runtime.InteropServices.In] int Y,
                out bool handled);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IDocumentEvents_OpenDocumentEventHandler();
    
    /// <summary>
    ///IDotDensityRenderer Interface.
    ///</summary>
    ///<Remarks>The IDotDensityRenderer interface provides members to regenerate the legend for a multiclass dot density renderer.
    /// </Remarks>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("9C7776B7-0421-11D4-9F7C-00C04F6BC709")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDotDensityRenderer {
        
        void CreateLegend();
    }
    
    /// <summary>
    ///IDotDensitySymbolUIDialog Interface.
    ///</summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.Guid("DB4EC7B0-E41D-11D3-822A-0080C79F0371")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDotDensitySymbolUIDialog {
        
        /// <summary>
        /// The bool result is returned by the modal dialog; parentHWnd is a window handle passed as
        /// a 32-bit int.
        /// </summary>
        bool DoModal([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int parentHWnd);
    }
}
