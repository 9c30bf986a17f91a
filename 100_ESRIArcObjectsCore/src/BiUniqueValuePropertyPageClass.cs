/*
 * Exposes a native COM property page to managed code: the class declares no fields or bodies, and
 * the runtime forwards every call to the COM object activated from the class Guid. One instance
 * answers to several page interfaces. It can be driven in the IPropertyPage style, with
 * SetPageSite, Activate with a parent handle and a rectangle, Move, and Show with a command. It
 * can also be driven in the set-based style of IComPropertyPage and IComPropertyPage2, with
 * SetObjects taking an ISet, Activate returning a handle, Show and Hide. Public virtual members
 * serve the class and any listed interface they match, while explicit entries run only through a
 * reference of their own interface type.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// ComImport with this Guid makes constructing the class activate the native object through COM
	/// rather than run a managed constructor. ClassInterfaceType.None means COM callers get no
	/// class interface and reach the page only through the interfaces listed on the declaration.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("AE1248B6-CD1E-11D2-9F25-00C04F6BC709")]
	[ComImport()]
	public class BiUniqueValuePropertyPageClass : BiUniqueValuePropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IRendererPropertyPage, IComPropertyPage
	{

		#region Class Definition
/// <summary>
/// The site crosses as an interface pointer to IPropertyPageSite, so a managed site object is
/// handed over through a COM-callable wrapper.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void SetPageSite([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPropertyPageSite pPageSite) ;
/// <summary>
/// Window-based activation: the handle and rectangle structures are passed by reference. bModal is
/// a 32-bit int in the Win32 BOOL style, where zero is false and nonzero is true. C# picks between
/// this and the parameterless Activate further down by argument list alone.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Activate([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [System.Runtime.InteropServices.In] ref tagRECT pRect, [System.Runtime.InteropServices.In] int bModal) ;
/// <summary>
/// This is the Deactivate bound when called on the class itself. IComPropertyPage2 and
/// IComPropertyPage each declare their own explicit Deactivate further down, which run only through
/// those interface references.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Deactivate() ;
/// <summary>
/// The native side writes the whole tagPROPPAGEINFO through the out parameter, so whatever the
/// caller's variable held before is discarded.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo) ;
/// <summary>
/// Count-and-pointer overload: cObjects travels separately from ppUnk, which is marshalled by
/// reference as an IUnknown pointer. The ISet overload further down takes the objects as one
/// collection, and overload resolution chooses between them by argument types.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void SetObjects([System.Runtime.InteropServices.In] uint cObjects, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppUnk) ;
/// <summary>
/// nCmdShow is an unsigned show command. The parameterless Show further down is a separate
/// overload, not a default for this one.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Show([System.Runtime.InteropServices.In] uint nCmdShow) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Move([System.Runtime.InteropServices.In] ref tagRECT pRect) ;
/// <summary>
/// Declared with no return value, so success codes return normally and only a failing HRESULT
/// reaches the caller, as an exception. The bool IsPageDirty properties further down are distinct
/// members of the page interfaces.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void IsPageDirty() ;
/// <summary>
/// The public Apply is what binds on the class. IComPropertyPage2.Apply and IComPropertyPage.Apply
/// are explicit entries that run only through references of those types.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Apply() ;
/// <summary>
/// pszHelpDir crosses as a null-terminated UTF-16 pointer (LPWStr), not as a BSTR like the string
/// results elsewhere in this class.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Help([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszHelpDir) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void TranslateAccelerator([System.Runtime.InteropServices.In] ref tagMSG pMsg) ;
/// <summary>
/// Handle-returning activation: the int is tagged OLE_HANDLE, so a handle arrives in a 32-bit
/// integer rather than an IntPtr. IComPropertyPage callers reach their own explicit Activate
/// further down instead.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
public virtual extern int Activate() ;
/// <summary>
/// Explicit entry, reachable only after casting to IComPropertyPage2; calling Deactivate on the
/// class binds to the public method above.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage2.Deactivate() ;
/// <summary>
/// This overload and the VARIANT one further down are chosen by the argument's static type. An ISet
/// held in a variable typed as object therefore goes to the VARIANT overload.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool Applies([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects) ;
/// <summary>
/// The set crosses as one interface pointer. Calls through an IComPropertyPage reference go to the
/// explicit SetObjects further down, not to this one.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void SetObjects([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects) ;
/// <summary>
/// Show and Hide take no arguments here. IComPropertyPage declares its own explicit Show and Hide
/// further down.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Show() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Hide() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage2.Apply() ;
/// <summary>
/// Public Cancel binds on the class. IPropertyPageContext and IComPropertyPage each have an
/// explicit Cancel that runs only through their own references.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void Cancel() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool QueryCancel() ;
/// <summary>
/// unkArray is marshalled as a VARIANT (UnmanagedType.Struct), so the runtime packs whatever is
/// passed, an array for example, into a VARIANT of matching type before the call.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool Applies([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object unkArray) ;
/// <summary>
/// Both kind and the result cross as VARIANTs. The returned object is whatever managed type the
/// runtime maps that VARIANT to, and callers cast it themselves.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
public virtual extern object CreateCompatibleObject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object kind) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern void QueryObject([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theObject) ;
/// <summary>
/// Help is looked up per controlID: GetHelpFile returns a BSTR converted to a managed string, and
/// GetHelpId takes the same controlID and returns an int.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
public virtual extern string GetHelpFile([System.Runtime.InteropServices.In] int controlID) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern int GetHelpId([System.Runtime.InteropServices.In] int controlID) ;
/// <summary>
/// Explicit entry, reachable only through an IPropertyPageContext reference.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IPropertyPageContext.Cancel() ;
/// <summary>
/// The renderer crosses as an IFeatureRenderer pointer, so any object listing that interface can be
/// passed, BiUniqueValueRendererClass among them.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
public virtual extern bool CanEdit([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeatureRenderer obj) ;
/// <summary>
/// From here to the end of the region each declaration is an explicit IComPropertyPage entry. These
/// run only through an IComPropertyPage reference, while the same names called on the class bind to
/// the public members above.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[return: System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")]
extern int IComPropertyPage.Activate() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.Deactivate() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern bool IComPropertyPage.Applies([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.SetObjects([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISet Objects) ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.Show() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.Hide() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.Apply() ;
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
extern void IComPropertyPage.Cancel() ;
		#endregion
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title is read and written as a BSTR only through IComPropertyPage2, since the class
        /// declares no public Title; code must cast to that interface to reach it.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Readable and writable here, whereas the IPropertyPageContext.Priority below is get-only.
        /// Each is a separate member reached through its own interface.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height expose getters only, so the page size can be read but not set through
        /// IComPropertyPage2.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only: the site can be handed in through this property but never read back from the
        /// object.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A bool property, distinct from the void IsPageDirty method above, which returns no
        /// value.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// One help file for the page as a whole, unlike GetHelpFile, which is looked up per
        /// controlID.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IComPropertyPage takes controlID through this accessor-style method, while
        /// IComPropertyPage2 declares an int indexer keyed by controlID at the start of this list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// These IComPropertyPage properties have the same types and accessors as the
        /// IComPropertyPage2 ones above, but they are separate explicit members, reachable only
        /// through an IComPropertyPage reference.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
