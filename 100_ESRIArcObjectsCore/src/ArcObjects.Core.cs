/*
 * Declares runtime-callable wrappers for five COM coclasses: two property pages, two catalog
 * objects, and a factory that returns catalog objects for a directory. Each class carries
 * ComImport, a CLSID Guid and FCanCreate, so `new` on it asks COM to create that coclass. Every
 * member is extern with InternalCall, so the runtime forwards each call to the matching native
 * interface slot and no managed body runs. ClassInterfaceType.None means no class interface is
 * generated, so callers reach members through the listed interfaces or the public virtual methods.
 * Where two listed interfaces share a member name, one copy is public and the others are explicit
 * implementations, so each interface call binds to its own declaration.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creatable wrapper for a page that answers two call styles. One is the OLE IPropertyPage
    /// style: a window handle for Activate, plus Move, TranslateAccelerator and a
    /// count-plus-pointer SetObjects. The other is the ISet based IComPropertyPage and
    /// IComPropertyPage2 style. The Guid is the CLSID used on creation, so editing it makes `new`
    /// create a different coclass or fail with a COMException if none is registered.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C26879A1-28BD-11D3-9C1B-00C04F5AA6DF"), ClassInterface(ClassInterfaceType.None)]
    public class GxObjectVisibilityPageClass : GxObjectVisibilityPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// This is the OLE form. The parent window arrives as a remotable handle by reference, the
        /// placement as a tagRECT, and bModal as a plain int flag. Its parameter list differs from
        /// the parameterless Activate further down, so both can stay public overloads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        /// <summary>
        /// IComPropertyPage also has a void Deactivate() with this same signature, and it is
        /// declared explicitly further down. C# therefore maps calls made through IComPropertyPage
        /// to that explicit member, not to this public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The out parameter means no caller value is sent; the native side writes the whole
        /// tagPROPPAGEINFO struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects carries the count, and ppUnk is marshaled as an IUnknown passed by reference.
        /// The ISet overload below is the other way to hand objects to the page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        /// <summary>
        /// Takes a Win32 show command as an unsigned int. The parameterless Show below is a
        /// separate overload serving the ISet based interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        /// <summary>
        /// Repositions the page using the same tagRECT struct type that Activate takes for the
        /// initial placement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// IComPropertyPage and IComPropertyPage2 each get their own explicit Apply below. A call
        /// on a class-typed variable reaches this member, but a call through either ISet based
        /// interface does not.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        /// <summary>
        /// The help directory goes out as a null-terminated UTF-16 string (LPWStr), unlike every
        /// other string parameter in this file, which is marshaled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message struct is passed by reference so the native page can inspect the keyboard
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// In this array form the argument travels as a VARIANT (UnmanagedType.Struct), so a
        /// managed array is converted to a SAFEARRAY inside it. The ISet overload below takes a set
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        /// <summary>
        /// Both the kind argument and the result cross as VARIANTs. The returned object's managed
        /// type therefore depends on what the native side stores, and an empty VARIANT comes back
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        /// <summary>
        /// The BSTR result is converted to a managed string for the given control ID; a null BSTR
        /// comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        /// <summary>
        /// Maps a control ID to an int. The IComPropertyPage get_HelpContextID method and the
        /// IComPropertyPage2 indexer below also take a control ID and return an int, each through
        /// its own declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        /// <summary>
        /// IComPropertyPage and IComPropertyPage2 have explicit Cancel members, so a call through
        /// either of those interfaces goes there and not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// Returns an int marked with the OLE_HANDLE alias. It stays public beside the
        /// three-parameter Activate because the parameter lists differ, while IComPropertyPage2
        /// gets its own explicit Activate below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// Explicit because a public Deactivate() with the identical signature already exists. C#
        /// maps IComPropertyPage.Deactivate to this member instead of to the public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();
        /// <summary>
        /// The set goes out as a COM interface pointer and the answer returns as a bool.
        /// IComPropertyPage2 has an explicit Applies below, so calls made through that interface go
        /// to that copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        /// <summary>
        /// Hands the page a set instead of a count and pointer. Calls through IComPropertyPage2 are
        /// routed to its explicit SetObjects below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        /// <summary>
        /// This is parameterless, unlike the OLE Show(uint) above. IComPropertyPage2 declares its
        /// own explicit Show and Hide.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        /// <summary>
        /// Explicit so that Apply through IComPropertyPage does not reach the public OLE Apply;
        /// Cancel on the next member is split off the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
        /// <summary>
        /// IComPropertyPage2 has a separate declaration for each of Activate, Deactivate, Applies,
        /// SetObjects, Show, Hide, Apply and Cancel. All eight are declared explicitly from here to
        /// QueryCancel, so editing a public member never changes what IComPropertyPage2 callers
        /// reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();
        /// <summary>
        /// Declared only once, so any listed interface with a matching QueryCancel maps to this
        /// public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This is declared as a method named get_HelpContextID rather than as a property. Code
        /// holding an IComPropertyPage reference therefore calls it as
        /// get_HelpContextID(controlID).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Readable and writable, with BSTR marshaling both ways; assigning null sends a null BSTR.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-write here, while IPropertyPageContext.Priority above has only a getter. Each
        /// Priority is its own explicit member, so writing through one interface and reading
        /// through another are separate native calls.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height have getters only, so the size is whatever the native object reports
        /// and cannot be set through these interfaces.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only: there is no getter, so code that needs the site later must keep its own
        /// reference to it.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// This property returns a bool and is a different member from the public IsPageDirty()
        /// method above.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only and takes no control ID, unlike GetHelpFile(controlID) above.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An indexer keyed by control ID that returns an int, so an IComPropertyPage2 caller
        /// writes page[controlID] where an IComPropertyPage caller uses
        /// get_HelpContextID(controlID).
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The IComPropertyPage2 properties from here on match the IComPropertyPage ones above in
        /// type and accessors. Each is still its own explicit member, so editing one set of
        /// declarations does not carry over to the other.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId fixes the dispatch ID used for late-bound IDispatch calls. Changing it breaks
        /// late-bound callers that look up the member by that ID.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Creatable wrapper for a catalog object that is both an IGxDataset and an IGxObjectContainer,
    /// so it can report a dataset and also hold children. It adds edit, properties, UI, paste,
    /// thumbnail and metadata interfaces. The explicit IGxDataset and IGxObject properties come
    /// first, then the public methods.
    /// </summary>
    [ComImport, Guid("C65A2BBC-32ED-11D3-9F33-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GxPCCoverageClass : GxPCCoverage, IGxCachedObjects, IGxDataset, IGxObject, IGxObjectContainer, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, IGxPasteTarget, IGxThumbnail, IMetadata, IMetadataEdit, IGxObjectInternalName, INativeTypeInfo
    {
        /// <summary>
        /// Read-only; returns the esriDatasetType enum value the native object reports.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Catalog.IGxDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The interface pointer is wrapped on return, and a null pointer comes back as null.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IDataset ESRI.ArcGIS.Catalog.IGxDataset.Dataset { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only here. The only member in this class that accepts a parent is Attach below,
        /// which takes the parent and the catalog together.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Typed as the esriSystem.UID coclass rather than as an interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LoadCachedObjects();
        /// <summary>
        /// Like LoadCachedObjects above, this takes no arguments and returns nothing. Any caching
        /// state therefore lives inside the native object and shows only through later calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCachedObjects();
        /// <summary>
        /// Takes the parent and the catalog in one call. The Parent property above has only a
        /// getter, so from managed code this is how a parent is supplied; Detach below takes no
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Returns an IGxObject rather than void, so the caller gets back a reference from the
        /// native side. Do not assume it is the same wrapper that was passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject AddChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteChild([In, MarshalAs(UnmanagedType.Interface)] IGxObject Child);
        /// <summary>
        /// CanRename and Rename are separate native calls. Nothing here makes Rename consult
        /// CanRename, so a caller that wants the check must make it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        /// <summary>
        /// Delete follows the same pattern: CanDelete does not gate Delete on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The parent window is passed as an int marked with the OLE_HANDLE alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// These are out parameters, so nothing is sent in pName or pValue: the name returns as a
        /// BSTR and the value as a VARIANT. The explicit IGxObjectProperties.GetPropByIndex below
        /// uses in/out ref parameters instead, so calls through that interface go there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        /// <summary>
        /// Looks a property up by name. The VARIANT result takes the managed type of the stored
        /// value, for example a string or a number, or null for an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The name is sent as a BSTR and the value as a VARIANT, so a managed value is converted
        /// to the matching VARIANT type on the way out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        /// <summary>
        /// moveOperation is passed both ways, so the caller's value is sent and may come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanPaste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);
        /// <summary>
        /// moveOperation is handled in/out exactly as in CanPaste; the bool result comes from the
        /// native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Paste([In, MarshalAs(UnmanagedType.Interface)] IEnumName names, [In, Out] ref bool moveOperation);
        /// <summary>
        /// Takes the action enum and an int interval. The explicit IMetadata.Synchronize below is
        /// typed with Geodatabase.esriMetadataSyncAction, so calls through IMetadata go there. This
        /// public member uses the enum name as it resolves in this namespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);
        /// <summary>
        /// Same shape as the public CanPaste but named with the fully qualified
        /// esriSystem.IEnumName. Code holding an IGxPasteTarget reaches this explicit declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool global::ESRI.ArcGIS.Catalog.IGxPasteTarget.CanPaste([In] [MarshalAs(UnmanagedType.Interface)] global::ESRI.ArcGIS.esriSystem.IEnumName names, [In, Out] ref bool moveOperation);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Geodatabase.IMetadata.Synchronize([In] global::ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In] int interval);

        /// <summary>
        /// Read-only BSTR that is reachable only through an IGxObject reference, since the
        /// declaration is explicit.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Public and read-write; the property set crosses as an interface pointer in both
        /// directions, and null maps to a null pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Public and read-only, so unlike FullName it can be read straight from a class-typed
        /// variable.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Creatable factory wrapper. HasChildren and GetChildren both take a parent directory and an
    /// IFileNames list: HasChildren answers with a bool, and GetChildren returns catalog objects as
    /// an IEnumGxObject. GetGxObjectFromMetadata maps a metadata path to a single IGxObject.
    /// </summary>
    [ComImport, Guid("C65A2BBA-32ED-11D3-9F33-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GxPCCoverageFactoryClass : GxPCCoverageFactory, IGxObjectFactory, IGxObjectFactoryMetadata
    {
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool HasChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        /// <summary>
        /// Takes the same two arguments as HasChildren. The result is an enumerator interface, and
        /// a null pointer comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGxObject GetChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        /// <summary>
        /// The path goes out as a BSTR and one IGxObject comes back, or null for a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject GetGxObjectFromMetadata([In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
    }

    /// <summary>
    /// Has the same member layout as GxObjectVisibilityPageClass but a different CLSID. `new`
    /// therefore creates another coclass that answers the same OLE and ISet based page interfaces,
    /// with public and explicit members split the same way.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("13463062-3B90-4F50-A04D-4D3C70AA4581"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GxPMFMapPropPageClass : GxPMFMapPropPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
    {
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// This three-parameter OLE Activate and the parameterless Activate further down coexist as
        /// overloads because their parameter lists differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// Count-plus-IUnknown form for OLE frames; ISet based hosts use the SetObjects(ISet)
        /// overload instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        /// <summary>
        /// Calls through IComPropertyPage or IComPropertyPage2 never land here because both
        /// interfaces have explicit Apply members below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// Returns an int marked with the OLE_HANDLE alias, and it is the public Activate for
        /// direct calls. IComPropertyPage2 callers go to the explicit Activate below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// Explicit because its signature matches the public Deactivate(); without this,
        /// IComPropertyPage.Deactivate would map to the public member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
        /// <summary>
        /// Every lifecycle member of IComPropertyPage2 is declared again explicitly from here to
        /// QueryCancel, matching the first page class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage2.Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Show();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Hide();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();
        /// <summary>
        /// Declared once and public, so any listed interface with a matching QueryCancel maps to
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Method-named accessor taking a control ID; IComPropertyPage2 exposes its counterpart as
        /// an indexer further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Title is read-write through both page interfaces, each with its own explicit declaration
        /// and BSTR marshaling.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The site can be set but not read back through this interface, so the host must keep its
        /// own reference.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// An IComPropertyPage2 caller reads this with page[controlID] instead of calling a named
        /// method.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The DispId values pin the late-bound dispatch IDs of these accessors, so leave them as
        /// they are.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Creatable wrapper for a catalog object with IGxObject, edit, properties and UI interfaces.
    /// Unlike GxPCCoverageClass it lists no container, dataset, paste or metadata interface, so it
    /// declares no AddChild, Paste, Synchronize or Metadata.
    /// </summary>
    [ComImport, Guid("06D6440A-2F3C-11D3-9F33-00C04F79927C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GxPre70CoverageClass : GxPre70Coverage, IGxPre70Coverage, IGxObject, IGxObjectEdit, IGxObjectProperties, IGxObjectUI, INativeTypeInfo
    {
        /// <summary>
        /// Read-only; a parent is supplied only through Attach below.
        /// </summary>
        extern ESRI.ArcGIS.Catalog.IGxObject ESRI.ArcGIS.Catalog.IGxObject.Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern ESRI.ArcGIS.esriSystem.IName ESRI.ArcGIS.Catalog.IGxObject.InternalObjectName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Typed as the esriSystem.UID coclass rather than as an interface.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Catalog.IGxObject.ClassID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IGxObject Parent, [In, MarshalAs(UnmanagedType.Interface)] IGxCatalog pCatalog);
        /// <summary>
        /// Detach takes no arguments and undoes nothing on the managed side; any link to the parent
        /// is kept by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        /// <summary>
        /// Rename does not call CanRename here, so a caller that wants the check makes it first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanRename();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rename([In, MarshalAs(UnmanagedType.BStr)] string newShortName);
        /// <summary>
        /// Delete is not gated by CanDelete on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanDelete();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The parent window is passed as an int marked with the OLE_HANDLE alias.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EditProperties([In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParent);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanCopy();
        /// <summary>
        /// The out form receives only; calls through IGxObjectProperties go to the explicit ref
        /// form below, which sends the caller's values in as well.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPropByIndex([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string pName, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        /// <summary>
        /// The VARIANT result becomes null when the native value is empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The value is sent as a VARIANT converted from its managed type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        // Members of interfaces the class lists, as their declaring library has them.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void global::ESRI.ArcGIS.Catalog.IGxObjectProperties.GetPropByIndex([In] int Index, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pName, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pValue);

        /// <summary>
        /// FullName is readable only through an IGxObject reference because the declaration is
        /// explicit.
        /// </summary>
        extern string ESRI.ArcGIS.Catalog.IGxObject.FullName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Name is public and read-only, so it can be read without casting to an interface.
        /// </summary>
        public virtual extern string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
