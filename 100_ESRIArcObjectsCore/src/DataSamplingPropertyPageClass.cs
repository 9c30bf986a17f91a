/*
 * Declares a COM-imported property-page class that implements the OLE IPropertyPage contract
 * together with IComPropertyPage, IComPropertyPage2 and IPropertyPageContext. Every body is an
 * extern stub that the runtime forwards to the COM object. Where several of these interfaces
 * declare a member with the same signature, the public virtual member serves the interfaces that
 * lack an explicit version, and explicit members such as IComPropertyPage.Activate take the calls
 * made through their own interface. Under the OLE page contract, a host sets the site, passes the
 * objects, activates the page, and later applies and deactivates it. None of that order is checked
 * on the managed side.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with FCanCreate makes new DataSamplingPropertyPageClass() create the COM object
    /// from the CLSID in GuidAttribute. ClassInterfaceType.None means callers reach it only through
    /// the listed interfaces.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.GuidAttribute("5A51E1DF-2DAF-11D3-9F52-00C04F6BC709")
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataSamplingPropertyPageClass : DataSamplingPropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IComPropertyPage {

        /// <summary>
        /// pPageSite crosses as a COM interface pointer. In the OLE page contract, the host
        /// supplies the site before calling the three-argument Activate.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void SetPageSite(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IPropertyPageSite pPageSite);

        /// <summary>
        /// Window-placing overload from the OLE contract. hWndParent is the remotable wrapper the
        /// type library uses for a window handle, and pRect is passed by address. bModal is a
        /// 32-bit BOOL, where nonzero means modal. The parameterless Activate further down is a
        /// separate member that returns a handle instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Activate(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                ComAliasName("ESRI.ArcObjects.Core.wireHWND")
            ]
            ref _RemotableHandle hWndParent,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            ref tagRECT pRect,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            System.Int32 bModal);

        /// <summary>
        /// Calls through IComPropertyPage2 or IComPropertyPage reach their explicit Deactivate
        /// stubs below, so this public one serves the remaining interfaces that declare
        /// Deactivate().
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Deactivate();

        /// <summary>
        /// pPageInfo is an out struct, so the COM object fills every field. The caller's previous
        /// contents are not read.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

        /// <summary>
        /// cObjects is the count and ppUnk is the object reference, marshaled as IUnknown. Both
        /// pass through without any managed check that they agree. The ISet overload further down
        /// is a separate member.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void SetObjects(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            System.UInt32 cObjects,
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)
            ]
            ref object ppUnk);

        /// <summary>
        /// nCmdShow is a Win32 show-window command value passed straight through. The parameterless
        /// Show below is a different member.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Show(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            System.UInt32 nCmdShow);

        /// <summary>
        /// The new bounds are passed by reference as a tagRECT, so the callee reads the caller's
        /// struct directly.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Move(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            ref tagRECT pRect);

        /// <summary>
        /// The bool IsPageDirty properties near the end of the class are separate explicit members.
        /// The name can coexist with them because explicit implementations do not take up the
        /// class's own member names.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void IsPageDirty();

        /// <summary>
        /// IComPropertyPage2.Apply and IComPropertyPage.Apply are explicit below, so casting to
        /// either interface changes which stub runs.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Apply();

        /// <summary>
        /// pszHelpDir is marshaled as a null-terminated UTF-16 string to match LPWStr.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Help(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)
            ]
            string pszHelpDir);

        /// <summary>
        /// pMsg is passed by reference, so the page reads the caller's tagMSG in place.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void TranslateAccelerator(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            ref tagMSG pMsg);

        /// <summary>
        /// This overload takes no arguments and returns a window handle as an int under the
        /// OLE_HANDLE alias. Calls made through IComPropertyPage go to the explicit Activate below
        /// instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        [
            return: 
            ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
        ]
        public virtual extern System.Int32 Activate();

        /// <summary>
        /// Reached only through an IComPropertyPage2 reference; on the class itself, Deactivate()
        /// resolves to the public version.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage2.Deactivate();

        /// <summary>
        /// Takes the objects as an ISet interface pointer. Calls through IComPropertyPage use the
        /// explicit Applies below, and the VARIANT overload further down is separate.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern System.Boolean Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// ISet overload. Calls through IComPropertyPage go to its explicit SetObjects, while the
        /// count-and-IUnknown overload serves the OLE contract.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void SetObjects(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// Calls through IComPropertyPage reach the explicit Show below, not this one.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Show();

        /// <summary>
        /// Calls through IComPropertyPage go to the explicit Hide further down.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Hide();

        /// <summary>
        /// Reached only through an IComPropertyPage2 reference, not from the class directly.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage2.Apply();

        /// <summary>
        /// IPropertyPageContext.Cancel and IComPropertyPage.Cancel are explicit below, so casting
        /// to either interface bypasses this stub.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void Cancel();

        /// <summary>
        /// The bool comes straight from the COM side and has no explicit counterpart in this class.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern System.Boolean QueryCancel();

        /// <summary>
        /// unkArray is boxed into a VARIANT, so a managed array arrives on the COM side as a
        /// VARIANT-wrapped array.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern System.Boolean Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object unkArray);

        /// <summary>
        /// Both the argument and the result travel as VARIANTs, so the caller casts the returned
        /// object itself.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        [
            return: 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
        ]
        public virtual extern object CreateCompatibleObject(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object kind);

        /// <summary>
        /// theObject is passed as a VARIANT, so the signature accepts any managed object.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern void QueryObject(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object theObject);

        /// <summary>
        /// The result comes back as a BSTR and is converted to a managed string. controlID selects
        /// the control the help file belongs to.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        [
            return: 
            System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern string GetHelpFile(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int controlID);

        /// <summary>
        /// Returns an int for the given controlID. The explicit get_HelpContextID and the
        /// IComPropertyPage2 indexer further down take the same argument but are separate stubs.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        public virtual extern System.Int32 GetHelpId(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            int controlID);

        /// <summary>
        /// Reached only through an IPropertyPageContext reference.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IPropertyPageContext.Cancel();

        /// <summary>
        /// Reached only through IComPropertyPage; it returns the handle as an int under the
        /// OLE_HANDLE alias, like the public overload.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        [
            return: 
            ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
        ]
        extern int IComPropertyPage.Activate();

        /// <summary>
        /// Only an IComPropertyPage reference selects this stub over the public Deactivate.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.Deactivate();

        /// <summary>
        /// Makes IComPropertyPage calls with an ISet bypass the public Applies.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern bool IComPropertyPage.Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// IComPropertyPage callers land here rather than on the public ISet overload.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.SetObjects(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// Reached only through an IComPropertyPage reference.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.Show();

        /// <summary>
        /// Reached only through an IComPropertyPage reference.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.Hide();

        /// <summary>
        /// Third Apply stub, used only for IComPropertyPage calls.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.Apply();

        /// <summary>
        /// Third Cancel stub, used only for IComPropertyPage calls.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall
            )
        ]
        extern void IComPropertyPage.Cancel();
        // Members of interfaces the class lists, as their declaring library has them.
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.this[[In] int controlID] { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Title crosses as a BSTR in both directions. Like every explicit property in this block,
        /// it can be reached only through a reference of the named interface.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Readable and writable through IComPropertyPage2. IPropertyPageContext has its own
        /// read-only Priority a few lines down.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Width and Height have getters only, so the page size can be read through this interface
        /// but not set.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage2.Height { [DispId(1610678277), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only, and it takes an IComPropertyPageSite, a different type from the
        /// IPropertyPageSite that SetPageSite takes.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage2.PageSite { [param: MarshalAs(UnmanagedType.Interface), In] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A bool property, distinct from the public void IsPageDirty method on the class.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage2.IsPageDirty { [DispId(1610678279), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-only BSTR that takes no control id, unlike GetHelpFile.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage2.HelpFile { [DispId(1610678280), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Read-only, and separate from the read/write Priority properties of the two page
        /// interfaces.
        /// </summary>
        extern int global::ESRI.ArcGIS.Framework.IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Method form of an int-for-controlID getter for IComPropertyPage, where IComPropertyPage2
        /// exposes the same shape as an indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);
        /// <summary>
        /// Repeats the IComPropertyPage2 Title pattern for IComPropertyPage: a BSTR in both
        /// directions, explicit only.
        /// </summary>
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.Title { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In] set; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern int global::ESRI.ArcGIS.Framework.IComPropertyPage.Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only site setter for IComPropertyPage, typed the same as the IComPropertyPage2
        /// one.
        /// </summary>
        extern global::ESRI.ArcGIS.Framework.IComPropertyPageSite global::ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Bool dirty flag for IComPropertyPage, separate from both the IComPropertyPage2 property
        /// and the public method.
        /// </summary>
        extern bool global::ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        extern string global::ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
