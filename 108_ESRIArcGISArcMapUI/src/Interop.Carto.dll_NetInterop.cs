/*
 * Binds two COM classes into .NET: a property page reachable through both the OLE property-page
 * protocol and the framework's IComPropertyPage family, and a positionable window with a screen
 * display that takes document, view and map-surround callbacks and saves itself to a stream.
 * Neither class holds managed state or logic; every member is an extern InternalCall declaration,
 * so the runtime routes each call to the COM object created from the class's Guid. Where two
 * interfaces declare the same signature, one copy is public and the others are explicit, so the
 * interface reference a caller holds decides which slot receives the call. Marshaling attributes
 * on each parameter fix how strings, interfaces and VARIANT values cross the boundary.
 */
namespace ESRI.ArcGIS.ArcMapUI {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.Framework;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Catalog;
    using ESRI.ArcGIS.CatalogUI;
    using ESRI.ArcGIS.SystemUI;
    using ESRI.ArcGIS.GeoDatabaseUI;
    using ESRI.ArcGIS.CartoUI;
    using stdole;
    
    
    /// <summary>
    /// Creating an instance with new asks COM to activate the coclass identified by this Guid, and
    /// FCanCreate marks the class as creatable that way. With ClassInterfaceType.None no extra
    /// class interface is generated, so the object is reached only through the interfaces listed on
    /// the class.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("19EB659B-F2B1-11D2-B870-00600802E603")]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MapInsetPropertyPageClass : MapInsetPropertyPage, ESRI.ArcGIS.Framework.IPropertyPage, ESRI.ArcGIS.Framework.IPropertyPageContext, ESRI.ArcGIS.Framework.IComPropertyPage2, ESRI.ArcGIS.Framework.IComPropertyPage {
        
        /// <summary>
        /// Gives the page the site object it reports to; in the OLE property-page sequence the site
        /// is set before Activate builds the page window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IPropertyPageSite pPageSite);
        
        /// <summary>
        /// Creates the page window as a child of hWndParent inside pRect. bModal is a COM boolean
        /// carried as int, where nonzero means a modal frame. Unlike the parameterless Activate
        /// further down, this overload returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, ComAliasName("esriFramework.wireHWND")] ref ESRI.ArcGIS.Framework._RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);
        
        /// <summary>
        /// Public form of Deactivate; IComPropertyPage and IComPropertyPage2 declare the same empty
        /// signature, so their copies are explicit below and reachable only through those interface
        /// references.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// Fills the OLE page-info structure with the page's title, size and help details, which a
        /// frame reads before laying out its tabs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out ESRI.ArcGIS.Framework.tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// Passes the objects the page will edit: cObjects gives the count and ppUnk crosses by
        /// reference as an IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// nCmdShow carries a window show command; this overload is separate from the parameterless
        /// Show and Hide pair used by the IComPropertyPage family.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        
        /// <summary>
        /// Repositions the page window to pRect, passed by reference as the native rectangle
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);
        
        /// <summary>
        /// Declared void; the dirty state can be read as a bool through the IsPageDirty property
        /// getter further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        /// <summary>
        /// Public Apply; IComPropertyPage and IComPropertyPage2 each have their own explicit Apply
        /// with the same signature below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// pszHelpDir is marshaled as a null-terminated wide string (LPWStr) rather than the BSTR
        /// used by the other string members of this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        /// <summary>
        /// Lets the page see a keyboard message before the frame handles it; pMsg is passed by
        /// reference as the native message structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref ESRI.ArcGIS.Framework.tagMSG pMsg);
        
        /// <summary>
        /// SpecialName marks this as a property accessor written as a plain method, so code holding
        /// the class type can read the priority; the interface Priority properties are implemented
        /// explicitly near the end of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_Priority();
        
        /// <summary>
        /// unkArray crosses as a VARIANT (UnmanagedType.Struct) and the bool result says whether
        /// the page applies; the ISet overload below asks the same question with a set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        
        /// <summary>
        /// Both kind and the result travel as VARIANTs, so the caller and page may exchange any
        /// value a VARIANT can hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        
        /// <summary>
        /// theObject crosses as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        
        /// <summary>
        /// Returns, as a BSTR, the help file for the control with the given id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        
        /// <summary>
        /// Pairs with GetHelpFile: the same controlID picks the topic inside that file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        
        /// <summary>
        /// Public Cancel; the explicit IComPropertyPage and IComPropertyPage2 Cancel declarations
        /// below cover the two other interfaces with this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Title is exposed here as separate set_ and get_ methods, and again as explicit interface
        /// properties below; all reach the same COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Title([In, MarshalAs(UnmanagedType.BStr)] string Title);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Title();
        
        /// <summary>
        /// Setter counterpart of get_Priority above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_Priority([In] int Priority);
        
        /// <summary>
        /// Width and Height are read-only; neither has a setter anywhere in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_Width();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_Height();
        
        /// <summary>
        /// Set-only: the page site can be assigned but not read back. A_1 is marshaled as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern void set_PageSite([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Framework.IComPropertyPageSite A_1);
        
        /// <summary>
        /// Property form of the dirty check, returning a bool, unlike the void IsPageDirty method
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern bool get_IsPageDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HelpFile();
        
        /// <summary>
        /// Takes a control id, so the help context is chosen per control even though it is declared
        /// as a property getter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        public virtual extern int get_HelpContextID([In] int controlID);
        
        /// <summary>
        /// Takes no arguments and returns the page window handle as an int tagged OLE_HANDLE; it
        /// overloads the three-argument Activate above because the parameter lists differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int Activate();
        
        /// <summary>
        /// Explicit because the public Deactivate already has this signature; reached only through
        /// an IComPropertyPage2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Deactivate();
        
        /// <summary>
        /// Set-based overload of Applies: the caller passes an ISet of candidate objects and gets
        /// back whether the page handles them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        
        /// <summary>
        /// Hands the page the objects to edit as an ISet; overloads the count-plus-pointer
        /// SetObjects above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        
        /// <summary>
        /// Parameterless Show, paired with Hide below, unlike the Show that takes a show command.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        /// <summary>
        /// Explicit so the public Apply keeps its own slot; reached through an IComPropertyPage2
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Apply();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage2.Cancel();
        
        /// <summary>
        /// Returns a bool; no explicit per-interface copy is declared, so this one public member
        /// serves every caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        
        /// <summary>
        /// Explicit IComPropertyPage properties start here; a caller holding that interface reaches
        /// these accessors instead of the public get_/set_ methods.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Readable and writable through IComPropertyPage, matching the public get_Priority and
        /// set_Priority pair.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only, like the public get_Width.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Set-only, matching set_PageSite above.
        /// </summary>
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Read-only bool view of the dirty state for IComPropertyPage callers.
        /// </summary>
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR; the per-control help lookup is the get_HelpContextID accessor below.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Kept as an accessor-style method with SpecialName because it takes a controlID argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        /// <summary>
        /// Returns the page window handle to IComPropertyPage callers; same shape as the public
        /// Activate().
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate();
        
        /// <summary>
        /// Explicit because the public Applies(ISet) already takes this signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

        /// <summary>
        /// Explicit ISet SetObjects for IComPropertyPage callers, for the same reason as Applies
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        
        /// <summary>
        /// Show and Hide here serve IComPropertyPage references; the public pair serves the class
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Hide();
        
        /// <summary>
        /// Apply and Cancel here are the IComPropertyPage slots, separate from the public and
        /// IComPropertyPage2 copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Apply();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Cancel();

        // IComPropertyPage2 members, as the interface declares them.
        extern string ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1610678272)] get; [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DispId gives an accessor the dispatch id used when the property is called late-bound
        /// through IDispatch.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1610678274)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1610678276)] get; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Set-only like the other PageSite declarations, with the value marshaled as an interface
        /// pointer.
        /// </summary>
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), System.Runtime.InteropServices.In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), DispId(1610678278)] set; }
        /// <summary>
        /// Read-only bool, as in the other interfaces.
        /// </summary>
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }

        // IPropertyPageContext members, as the interface declares them.
        extern int ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
    
    /// <summary>
    /// ComSourceInterfaces names IDataWindowEvents as the outgoing interface; the list is
    /// null-separated and ends in a double null. With IDataWindowEvents_Event, .NET code can
    /// subscribe to the window's events with +=, while IDocumentEvents, IActiveViewEvents and
    /// IMapSurroundEvents let the object receive callbacks from those sources.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3141F2EA-38E2-11D1-8809-080009EC732A")]
    [ComSourceInterfaces("ESRI.ArcGIS.ArcMapUI.IDataWindowEvents\0\0")]
    public class MapInsetWindowClass : MapInsetWindow, IMapInsetWindow, IDataWindowEvents_Event, ILensWindow, IDataWindow, IDataWindow2, IDocumentEvents, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto.IMapSurroundEvents, ESRI.ArcGIS.esriSystem.IPersistStream {
        
        /// <summary>
        /// Reads the window rectangle into four out parameters; PutPosition takes the same values
        /// in the same left, top, right, bottom order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryPosition(out int left, out int top, out int right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
        
        /// <summary>
        /// One bool covers both showing and hiding the window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FlashLocation();
        
        /// <summary>
        /// ILensWindow members are explicit and reached only through an ILensWindow reference.
        /// Application is set-only and marshaled as an IDispatch pointer.
        /// </summary>
        extern object ILensWindow.Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        /// <summary>
        /// The window handle is an int tagged OLE_HANDLE, so on the managed side it is a 32-bit
        /// value.
        /// </summary>
        [ComAliasName("stdole.OLE_HANDLE")]
        extern int ILensWindow.hWnd {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILensWindow.QueryPosition(out int left, out int top, out int right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILensWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
        
        /// <summary>
        /// Read-only; no setter is declared for visibility or dockability.
        /// </summary>
        extern bool ILensWindow.IsVisible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool ILensWindow.IsDockable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILensWindow.Show([In] bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILensWindow.Refresh();
        
        /// <summary>
        /// Returns the window's screen display as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Display.IScreenDisplay ILensWindow.ScreenDisplay {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both UpdateWhileDragging and IsLive can be read and written through ILensWindow.
        /// </summary>
        extern bool ILensWindow.UpdateWhileDragging {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        extern bool ILensWindow.IsLive {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// IDataWindow has its own explicit position, show and refresh members, the same in shape
        /// as the public ones but bound to that interface's slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.QueryPosition(out int left, out int top, out int right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.Show([In] bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow.Refresh();
        
        /// <summary>
        /// IDataWindow2 repeats the ILensWindow members explicitly, from Application through
        /// Refresh.
        /// </summary>
        extern object IDataWindow2.Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IDispatch)]
            set;
        }
        
        [ComAliasName("stdole.OLE_HANDLE")]
        extern int IDataWindow2.hWnd {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("stdole.OLE_HANDLE")]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow2.QueryPosition(out int left, out int top, out int right, out int bottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow2.PutPosition([In] int left, [In] int top, [In] int right, [In] int bottom);
        
        extern bool IDataWindow2.IsVisible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool IDataWindow2.IsDockable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow2.Show([In] bool Show);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IDataWindow2.Refresh();
        
        /// <summary>
        /// Declared once, publicly, with no explicit per-interface copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Destroy();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ActiveViewChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MapsChanged();
        
        /// <summary>
        /// Takes x and y; the bool result reports back to the caller whether the context menu
        /// request was handled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OnContextMenu([In] int x, [In] int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NewDocument();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenDocument();
        
        /// <summary>
        /// Returns a bool, the only one of the four document open and close callbacks with a
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool BeforeCloseDocument();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseDocument();
        
        /// <summary>
        /// Public ContentsChanged; IMapSurroundEvents declares the same empty signature, so its
        /// copy is explicit further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsCleared();
        
        /// <summary>
        /// Item crosses as a VARIANT, so any kind of added object can be reported; ItemDeleted uses
        /// the same form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
        
        /// <summary>
        /// toIndex gives the position the item was moved to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// Receives the refreshed view, the draw phase, a VARIANT payload and the envelope of the
        /// refreshed area.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        
        /// <summary>
        /// Two AfterDraw overloads coexist: this one carries a Carto draw phase, the one further
        /// down takes only the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
        
        /// <summary>
        /// Index is a 16-bit short and phase uses the esriSystem draw-phase enum, not the Carto
        /// enum used by AfterDraw above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusMapChanged();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpatialReferenceChanged();
        
        /// <summary>
        /// Explicit because the public ContentsChanged has the same signature; reached through an
        /// IMapSurroundEvents reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Carto.IMapSurroundEvents.ContentsChanged();
        
        /// <summary>
        /// BeforeDraw and the one-argument AfterDraw both receive only the display.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BeforeDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display);
        
        /// <summary>
        /// Reports the CLSID a reader needs to recreate the object before calling Load on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Restores state from a stream written by Save, so the two must agree on the byte layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is a COM boolean carried as int; nonzero asks the object to clear its dirty
        /// flag after saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        
        /// <summary>
        /// Reports an upper bound on the bytes Save would write, as an unsigned 64-bit structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
