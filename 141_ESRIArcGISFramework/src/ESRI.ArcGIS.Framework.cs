/*
 * Declares managed bindings through which .NET code calls native COM components.
 * GrayPropertyPageClass and HsvPropertyPageClass are ComImport coclass wrappers. Creating one with
 * new makes the runtime instantiate the COM class named by its Guid, and each extern member is a
 * runtime-supplied stub that forwards the call to the native object. The interfaces after them
 * declare vtable layouts for accelerator and application-table objects. The two delegates take the
 * same single AppRef argument as the two IAppROTEvents methods. No member has a managed body, so
 * all behaviour lives in the native objects, while member order, signatures and marshalling
 * attributes decide exactly what crosses the boundary.
 */
namespace ESRI.ArcGIS.Framework
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// Not exposed to COM. Its signature mirrors IAppROTEvents.AppAdded, so a handler receives the
    /// same AppRef, marshalled as a COM interface pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAppROTEvents_AppAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);

    /// <summary>
    /// Same signature as the added handler, matching IAppROTEvents.AppRemoved. Because the two are
    /// distinct delegate types, the compiler rejects a handler of one where the other is expected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAppROTEvents_AppRemovedEventHandler([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);

    /// <summary>
    /// The Guid is the CLSID the runtime instantiates when this class is created with new, and
    /// FCanCreate marks it creatable. ClassInterfaceType.None generates no class interface, so COM
    /// sees the object only through the types listed after the colon.
    /// </summary>
    [Guid("20CD4006-8F3D-11D0-8590-0800091A2A72")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport, ClassInterface(ClassInterfaceType.None)]
    public class GrayPropertyPageClass : GrayPropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext
    {
        /// <summary>
        /// With InternalCall and MethodCodeType.Runtime there is no managed body. The runtime
        /// forwards the call, and because these declarations do not preserve signatures, a failing
        /// HRESULT from the native object surfaces as a .NET exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// The parent window goes across as a remotable handle by reference and the rectangle by
        /// reference. bModal is an int, not a bool, so callers pass 0 or a nonzero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The page info struct is an out parameter, filled on the native side, so the caller need
        /// not initialise it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// One of two public SetObjects overloads, taking a uint count and a by-reference IUnknown.
        /// The other takes an ISet, and C# picks between them by argument types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        /// <summary>
        /// This Show takes a uint and sits beside a parameterless public Show further down, so the
        /// argument list selects which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// Declared without a result, so this call can only signal failure through an exception.
        /// The bool-valued IsPageDirty is the explicit IComPropertyPage2 property below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// IComPropertyPage.Apply and IComPropertyPage2.Apply are implemented explicitly below, so
        /// they run only through a cast to those interfaces. A call on the class reference reaches
        /// this stub.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        /// <summary>
        /// The help directory is marshalled as a null-terminated wide-character pointer (LPWStr),
        /// not as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message struct is passed by reference, so the native side reads the caller's copy in
        /// place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// The parameterless Activate returns an int aliased to OLE_HANDLE. It differs from the
        /// three-argument Activate only in its parameters, and IComPropertyPage2 gets its own
        /// explicit Activate further down.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Activate();
        /// <summary>
        /// The public Deactivate above does not serve IComPropertyPage, because this explicit
        /// implementation takes precedence. Code holding that interface reaches this stub instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        /// <summary>
        /// The ISet overload of Applies returns a bool from the native side. A separate overload
        /// taking a VARIANT-marshalled object appears further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        /// <summary>
        /// This public Cancel serves any listed interface whose Cancel is not implemented
        /// explicitly. IComPropertyPage2 and IPropertyPageContext each have their own explicit
        /// Cancel below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// Title crosses as a BSTR in both directions. The runtime allocates and frees the native
        /// string, and the caller sees an ordinary string, with null sent as a null BSTR.
        /// </summary>
        extern string IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int IComPropertyPage2.Priority { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Width and Height have getters only, so they cannot be assigned through this interface.
        /// </summary>
        extern int IComPropertyPage2.Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IComPropertyPage2.Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// PageSite has a setter and no getter, so a site given to the page cannot be read back
        /// through IComPropertyPage2.
        /// </summary>
        extern IComPropertyPageSite IComPropertyPage2.PageSite { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IComPropertyPage2.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IComPropertyPage2.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// A COM property taking a controlID surfaces in C# as an indexer. Because it is explicit,
        /// it is reachable only as ((IComPropertyPage2)page)[id].
        /// </summary>
        extern int IComPropertyPage2.this[[In] int controlID] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// These IComPropertyPage2 methods repeat names from IComPropertyPage but occupy separate
        /// vtable slots, so each needs its own explicit stub even though the public members share
        /// the names.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IComPropertyPage2.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Cancel();
        /// <summary>
        /// QueryCancel returns a bool produced by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// The argument is marshalled as a VARIANT (UnmanagedType.Struct), so whatever the caller
        /// passes is wrapped by the runtime before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        /// <summary>
        /// Takes and returns VARIANTs. The result comes back as a plain object, so the caller casts
        /// it to the expected type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// GetHelpFile and GetHelpId both take a controlID. The help file string returns as a BSTR
        /// and is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);
        /// <summary>
        /// An explicit Cancel for IPropertyPageContext, kept apart from the public Cancel so each
        /// interface keeps its own entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPropertyPageContext.Cancel();
        /// <summary>
        /// IComPropertyPage properties implemented explicitly, visible only through that interface.
        /// Title again crosses as a BSTR in both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only, like the IComPropertyPage2 PageSite, so no getter exists to read the site
        /// back.
        /// </summary>
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// For IComPropertyPage the help context lookup is exposed as a method named
        /// get_HelpContextID taking a controlID, not as an indexer, so callers invoke it by that
        /// name through the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        // IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// HsvPropertyPageClass has the same member layout as GrayPropertyPageClass but its own base
    /// type and a different CLSID, so new creates a different native object. It implements the same
    /// four interfaces, so a change to one of them must be mirrored in both classes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("20CD4005-8F3D-11D0-8590-0800091A2A72"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class HsvPropertyPageClass : HsvPropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// As in the other page class, the parent handle and rectangle go by reference, and bModal
        /// is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// The count-and-IUnknown overload. The ISet overload further down is chosen by C# overload
        /// resolution when an ISet is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// No return value, so the bool result of dirtiness comes only from the explicit
        /// IComPropertyPage2.IsPageDirty property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// The OLE_HANDLE-aliased int returned here is a separate member from
        /// IComPropertyPage2.Activate declared below.
        /// </summary>
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// BSTR marshalling in both directions, same as the Gray class, so null and empty strings
        /// cross as the runtime maps them for BSTR.
        /// </summary>
        extern string IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int IComPropertyPage2.Priority { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        extern int IComPropertyPage2.Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern int IComPropertyPage2.Height { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern IComPropertyPageSite IComPropertyPage2.PageSite { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool IComPropertyPage2.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern string IComPropertyPage2.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The controlID indexer is explicit, so it must be reached through a cast to
        /// IComPropertyPage2.
        /// </summary>
        extern int IComPropertyPage2.this[[In] int controlID] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IComPropertyPage2.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// The VARIANT-marshalled Applies overload, chosen over the ISet overload when the
        /// argument's static type is object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);
        /// <summary>
        /// IPropertyPageContext keeps its own Cancel stub, separate from the public Cancel and the
        /// IComPropertyPage2 one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IPropertyPageContext.Cancel();
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Same get_HelpContextID method form as in the Gray class, taking a controlID and
        /// returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        // IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// InterfaceIsIUnknown makes the vtable the three IUnknown slots followed by the declared
    /// methods in order. Adding, removing or reordering members shifts every later call to the
    /// wrong native slot.
    /// </summary>
    [Guid("08300DE1-27FD-11D2-AA2F-000000000000"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAccelerator
    {
        /// <summary>
        /// The sole member takes nothing and returns nothing, so failure can only surface as an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
    }

    /// <summary>
    /// Also an IUnknown-based interface with a single method, so its one declaration fixes the
    /// whole vtable after IUnknown.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D4511A0E-1D47-461E-BC44-2475545EE2D9"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAcceleratorHook
    {
        /// <summary>
        /// Takes the key as an int and returns the native object's bool answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckAccelerator([In] int vkey);
    }

    /// <summary>
    /// The declared order Add, Find, FindByKey is the vtable order and must stay as written.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08300DE2-27FD-11D2-AA2F-000000000000"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IAcceleratorTable
    {
        /// <summary>
        /// The three modifier flags are optional C# parameters defaulting to false. The defaults
        /// are compiled into the calling code, so Add(id, 65) sends 65 with all three flags false.
        /// The ID is marshalled as a VARIANT, so any value type or object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In, MarshalAs(UnmanagedType.Struct)] object ID, [In] int Key, [In] bool bCtrl=false, [In] bool bAlt=false, [In] bool bShift=false);
        /// <summary>
        /// Find takes the same VARIANT ID as Add and returns an IArray, not a single item.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.esriSystem.IArray Find([In, MarshalAs(UnmanagedType.Struct)] object ID);
        /// <summary>
        /// Takes the same key and modifier parameters as Add, with the same false defaults, and
        /// returns one IAccelerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IAccelerator FindByKey([In] int Key, [In] bool bCtrl=false, [In] bool bAlt=false, [In] bool bShift=false);
    }

    /// <summary>
    /// Two IUnknown-based methods, whose declared order fixes their vtable slots.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("FABC30F9-D273-11D2-9F36-00C04F6BC61A"), ComImport]
    public interface IAppROT
    {
        /// <summary>
        /// Add returns an int, the same type that Remove below takes as its cookie parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);
        /// <summary>
        /// Takes only the int cookie, not the AppRef.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Remove([In] int cookie);
    }

    /// <summary>
    /// Each of the two methods takes one AppRef, matching the delegates at the top. Their order,
    /// AppAdded then AppRemoved, fixes the vtable slots.
    /// </summary>
    [Guid("FABC30FA-D273-11D2-9F36-00C04F6BC61A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAppROTEvents
    {
        /// <summary>
        /// Receives the AppRef as a COM interface pointer, matching the added handler delegate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppAdded([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);
        /// <summary>
        /// Same argument shape as AppAdded, in the following vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppRemoved([In, MarshalAs(UnmanagedType.Interface)] AppRef pApp);
    }
}
