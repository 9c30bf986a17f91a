/*
 * Wraps a second COM property page coclass that declares the same methods as
 * ColorCorrectionPropertyPageClass. Constructing it creates the COM object registered under this
 * GUID, and each extern call is forwarded to the COM side, with a failing HRESULT thrown as an
 * exception. The OLE-style members handle window handles, rectangles and a count plus an IUnknown,
 * and the ISet-based members take a set of objects. Methods that several interfaces share by name
 * and signature are split into public and explicit forms, so each interface reaches its own COM
 * method.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorNamePropertyPage
    /// Implemented interfaces
    ///   IPropertyPage
    ///   IPropertyPageContext
    ///   IComPropertyPage
    ///   IComPropertyPage2
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("20CD4007-8F3D-11D0-8590-0800091A2A72"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorNamePropertyPageClass : ColorNamePropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        
        /// <summary>
        /// bModal is a Win32 BOOL carried in an int, so any nonzero value counts as true; the
        /// window handle and rectangle are inbound only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In, ComAliasName("ESRI.ArcObjects.Core.wireHWND")] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// The object count is passed apart from the single IUnknown reference, which In restricts
        /// to inbound marshaling despite the ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// Takes a Win32 show-window command; the parameterless Show below is a separate overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// The help directory goes out as a null-terminated UTF-16 string pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        
        /// <summary>
        /// Has the same name as the OLE Activate but no parameters, and returns an OLE_HANDLE as a
        /// 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        public virtual extern int Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();
        
        /// <summary>
        /// ISet-typed arguments bind to this overload; other object-typed arguments bind to the
        /// VARIANT Applies further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();
        
        /// <summary>
        /// Calls through IComPropertyPage2 or IPropertyPageContext go to their own explicit Cancel,
        /// not to this public one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        
        /// <summary>
        /// Every IComPropertyPage2 member through Cancel is explicit and needs a cast to that
        /// interface to be called.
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In, MarshalAs(UnmanagedType.Struct)] object unkArray);
        
        /// <summary>
        /// Takes and returns VARIANTs, so the result must be cast to whatever type the COM side put
        /// in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In, MarshalAs(UnmanagedType.Struct)] object kind);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In, MarshalAs(UnmanagedType.Struct)] object theObject);
        
        /// <summary>
        /// The file name for a controlID comes back as a BSTR converted to a managed string;
        /// GetHelpId takes the same key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPropertyPageContext.Cancel();
    }
}
