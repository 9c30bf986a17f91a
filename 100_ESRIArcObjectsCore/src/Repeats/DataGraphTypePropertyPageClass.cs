/*
 * Declares a COM-imported property-page class that exposes the same interface set as the sampling
 * page: the OLE IPropertyPage contract plus IComPropertyPage, IComPropertyPage2 and
 * IPropertyPageContext. All bodies are extern stubs forwarded by the runtime to the COM object.
 * Public virtual members serve interfaces without an explicit version, and explicit ones capture
 * calls made through their own interface. The expected order of calls follows the OLE page
 * contract and is enforced only by the COM object.
 */
namespace ESRI.ArcObjects.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate with ComImport means new DataGraphTypePropertyPageClass() creates the COM object
    /// from the CLSID in GuidAttribute. No class interface is generated, so callers use the listed
    /// interfaces.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate),
        System.Runtime.InteropServices.GuidAttribute("583EF747-E644-11D3-A667-0008C7DF88DB")
    ]
    [ClassInterface(ClassInterfaceType.None)]
    public class DataGraphTypePropertyPageClass : DataGraphTypePropertyPage, IPropertyPage, IComPropertyPage2, IPropertyPageContext, IComPropertyPage {

        /// <summary>
        /// The site pointer crosses as a COM interface. Under the OLE contract it is supplied
        /// before the three-argument Activate.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            IPropertyPageSite pPageSite);

        /// <summary>
        /// hWndParent is the remotable handle wrapper and pRect is passed by address. bModal is a
        /// 32-bit BOOL where nonzero means modal. This is distinct from the handle-returning
        /// Activate() below.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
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
        /// IComPropertyPage2 and IComPropertyPage each have explicit Deactivate stubs, so only the
        /// other interfaces reach this one.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// The COM object fills the whole out struct, so the caller's previous contents are not
        /// read.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

        /// <summary>
        /// The count and the IUnknown-marshaled reference pass through unchecked. The ISet overload
        /// below is a different member.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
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
        /// Takes a Win32 show command value; the parameterless Show is a separate member.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Show(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            System.UInt32 nCmdShow);

        /// <summary>
        /// The tagRECT is passed by reference, so the callee reads the caller's struct in place.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Move(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            ref tagRECT pRect);

        /// <summary>
        /// Coexists with the explicit bool IsPageDirty properties because explicit members do not
        /// take up the class's own names.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();

        /// <summary>
        /// Casting to IComPropertyPage2 or IComPropertyPage routes to their explicit Apply stubs
        /// instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Apply();

        /// <summary>
        /// The help directory is marshaled as a null-terminated UTF-16 string.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Help(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)
            ]
            string pszHelpDir);

        /// <summary>
        /// The message struct is passed by reference for in-place reading.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            ref tagMSG pMsg);

        /// <summary>
        /// Returns a handle as an int under the OLE_HANDLE alias. IComPropertyPage callers reach
        /// the explicit Activate below instead.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        [
            return: 
            ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
        ]
        public virtual extern System.Int32 Activate();

        /// <summary>
        /// Reached only through an IComPropertyPage2 reference.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();

        /// <summary>
        /// ISet overload. IComPropertyPage callers use the explicit Applies, and the VARIANT
        /// overload is separate.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// IComPropertyPage callers reach the explicit SetObjects below rather than this one.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        /// <summary>
        /// Overridden for IComPropertyPage by the explicit Show below.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Show();

        /// <summary>
        /// Overridden for IComPropertyPage by the explicit Hide below.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        /// <summary>
        /// Reached only when the caller holds an IComPropertyPage2 reference.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();

        /// <summary>
        /// The explicit IPropertyPageContext.Cancel and IComPropertyPage.Cancel take calls made
        /// through those interfaces.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean QueryCancel();

        /// <summary>
        /// The argument is boxed into a VARIANT, so any managed array can be passed.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern System.Boolean Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object unkArray);

        /// <summary>
        /// Both the argument and the result are VARIANTs, so the caller casts the returned object.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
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

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)
            ]
            object theObject);

        /// <summary>
        /// The BSTR result is converted to a managed string for the given controlID.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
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
        /// Returns an int for the given controlID from the COM side.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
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
                MethodImplOptions.InternalCall)]
        extern void IPropertyPageContext.Cancel();

        /// <summary>
        /// Handle-returning Activate used for calls made through IComPropertyPage.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        [
            return: 
            ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")
        ]
        extern int IComPropertyPage.Activate();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();

        /// <summary>
        /// Applies for IComPropertyPage callers passing an ISet.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage.Applies(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.SetObjects(
            [
                System.Runtime.InteropServices.InAttribute()
            ]
            [
                System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)
            ]
            ISet Objects);

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Show();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Hide();

        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();

        /// <summary>
        /// The last of the three Cancel stubs, used only for IComPropertyPage calls.
        /// </summary>
        [
            System.Runtime.CompilerServices.MethodImplAttribute(
                MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();
    }
}
