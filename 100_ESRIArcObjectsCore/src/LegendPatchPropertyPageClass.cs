/*
 * A managed wrapper over a COM property-page object. All of its members are extern InternalCall
 * forwards to the COM class with the given CLSID. It lists four page interfaces that share member
 * names. In each overlapping group only one member is public; the rest are explicit, so they need
 * a cast to their interface, and each is a separate COM slot. Public and explicit members are
 * split differently here than in LegendElementPropertyPageClass, so the same plain call can land
 * on a different interface in the two classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// ComImport plus the Guid make `new` create the COM class by CLSID. With
    /// ClassInterfaceType.None, callers use the listed interfaces.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    [Guid("12BA3732-4FF2-11D3-B8BD-00600802E603")]
    public class LegendPatchPropertyPageClass : LegendPatchPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage2, IComPropertyPage
    {
        /// <summary>
        /// Under the OLE IPropertyPage contract, the frame gives the page its site here before
        /// Activate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// This OLE-style Activate takes the parent window as a remotable handle and the page
        /// rectangle, both by reference. Any nonzero bModal means modal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The page writes its info into the tagPROPPAGEINFO that the caller receives through the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// The count travels with one by-reference IUnknown slot. The ISet overload further down is
        /// the set-based alternative.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        /// <summary>
        /// This one is void. The bool IsPageDirty properties near the end are the members that
        /// return the state as a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// A call without a cast lands on the IPropertyPage slot. The two other Apply members are
        /// explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// The object is marshaled as a VARIANT through UnmanagedType.Struct. This overload belongs
        /// to the context interface, not the ISet-based check further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        /// <summary>
        /// The kind argument and the returned object are both VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        /// <summary>
        /// The help file name comes back as a BSTR for the given control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        /// <summary>
        /// Here the public Cancel sits with the IPropertyPageContext members, and
        /// IComPropertyPage2's Cancel is explicit. That is the reverse of
        /// LegendElementPropertyPageClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// This Activate has no arguments and returns the page window as an int OLE_HANDLE. The OLE
        /// overload above returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// Reached only through IComPropertyPage2, this Deactivate is separate from the public
        /// Deactivate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage2.Deactivate();
        /// <summary>
        /// The page checks whether it applies to the objects in the set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage2.Apply();
        /// <summary>
        /// Because this Cancel is explicit, code must cast to IComPropertyPage2 to reach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage2.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// Every IComPropertyPage member from here on is explicit. Plain calls on the class
        /// reference go to the public members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern  int IComPropertyPage.Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  bool IComPropertyPage.Applies([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern  void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This indexer gives the help context id for a control. IComPropertyPage exposes the same
        /// lookup as get_HelpContextID further down.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title has a getter and a setter, and both marshal the string as a BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This Priority can be read and set. The IPropertyPageContext Priority is read-only and is
        /// a different slot.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The site can be set through IComPropertyPage2 but never read back.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Unlike the void IsPageDirty method, this property returns a bool.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is IComPropertyPage's method form of the per-control help id lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This PageSite is also write-only, and it is its own slot, separate from the
        /// IComPropertyPage2 one.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
