/*
 * Binds TableWindowOptionsPageClass to a native COM property page and forwards every member to it
 * through runtime-implemented externs. The page answers to the OLE IPropertyPage protocol (site,
 * activate with a parent window and rectangle, show, move, apply, accelerator translation), to
 * members taking VARIANT arguments that test or create objects for the page, and to
 * IComPropertyPage and IComPropertyPage2. Those last two work with ISet collections and expose
 * title, priority, size, dirty state and help lookups. Several names recur across these interfaces
 * with different signatures, so Activate, Applies, SetObjects, Show, Apply, Cancel and Deactivate
 * each have more than one entry. Which one runs depends on the reference type and arguments the
 * caller uses.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None: no generated class interface exists, so COM
    /// sees the page only through the listed interfaces.
    /// </summary>
    [ComImport, Guid("40B3D7A8-DFE7-11D3-A090-00C04F6BC626"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class TableWindowOptionsPageClass : TableWindowOptionsPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
    {
        /// <summary>
        /// Takes the OLE-style IPropertyPageSite, which is a different type from the
        /// IComPropertyPageSite that the PageSite properties below accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// The parent window handle and the page rectangle both go by reference. bModal is an int
        /// in Win32 BOOL form rather than a bool, so any nonzero value means modal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The page information comes back in a tagPROPPAGEINFO struct through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// ppUnk is marshalled as IUnknown by reference, so the native side receives the address of
        /// one interface pointer along with the count in cObjects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        /// <summary>
        /// nCmdShow is a Win32 show-window command passed as uint; the parameterless Show further
        /// down belongs to the IComPropertyPage form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// Returns nothing here; a yes-or-no dirty state comes from the bool IsPageDirty properties
        /// of IComPropertyPage and IComPropertyPage2 further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message goes by reference as a tagMSG, so the native page works on the caller's
        /// structure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// unkArray is marshalled as a VARIANT, unlike the ISet overload below; the bool result
        /// comes straight from the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        /// <summary>
        /// Both the kind argument and the result are VARIANTs, so the caller receives whatever
        /// object type the native page builds and must cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// The help file name comes back as a BSTR converted to a managed string; GetHelpId takes
        /// the same control ID and returns an int.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetHelpId([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Cancel();
        /// <summary>
        /// Parameterless overload of Activate that returns an int tagged OLE_HANDLE; C# picks it
        /// over the three-argument Activate by argument list alone.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Activate();
        /// <summary>
        /// Reached only through an IComPropertyPage reference; calls made on the class itself go to
        /// the public Deactivate instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Deactivate();
        /// <summary>
        /// ISet overload of Applies; it shares its name with the VARIANT version above, and the
        /// argument type decides which one runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage.Cancel();
        /// <summary>
        /// IComPropertyPage2 repeats these operations as explicit members, so a reference typed as
        /// IComPropertyPage2 calls these and never the public ones.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IComPropertyPage2.Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Show();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Hide();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IComPropertyPage2.Cancel();
        /// <summary>
        /// QueryCancel returns a bool from the native page and has no explicit counterpart in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Takes a control ID and returns an int, the same shape as the IComPropertyPage2 indexer
        /// on controlID further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title has both accessors, and each marshals the string as a BSTR; Priority on the next
        /// line also reads and writes.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height are get-only, so the page's size is reported by the native object and
        /// not set from here.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// PageSite is set-only, so the site given to the page cannot be read back through this
        /// interface.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only indexer keyed by a control ID that returns an int.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId on this getter and on IsPageDirty and HelpFile gives each a fixed dispatch ID
        /// for late-bound calls; the other accessors in this group have none.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
