/*
 * Declares a COM-imported, creatable class with a fixed Guid whose members have no managed body:
 * the runtime forwards every call to the underlying COM object. One object exposes four
 * property-page contracts: the OLE-style IPropertyPage (window handle, rectangle and modal flag),
 * IPropertyPageContext, IComPropertyPage and IComPropertyPage2. Public virtual members serve calls
 * made through the class type. Explicit implementations are reached only through a reference of
 * their interface type, and they take precedence over a public member with the same signature. Per
 * the OLE property page standard, a host calls SetPageSite and SetObjects before Activate, then
 * Show, Apply, and finally Deactivate.
 */
namespace ESRI.ArcGIS.Framework {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;

    /// <summary>
    /// ESRI.ArcGIS.Framework.AnglePropertyPageClass
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("FECB819A-C694-11D2-9F34-00C04F6BC78E")]
    public class AnglePropertyPageClass : AnglePropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
    {

        /// <summary>
        /// Method SetPageSite
        /// </summary>
        /// <param name="pPageSite"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);

        /// <summary>
        /// Method Activate
        /// </summary>
        /// <param name="hWndParent"></param>
        /// <param name="pRect"></param>
        /// <param name="bModal"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In] [ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect, [In] int bModal);

        /// <summary>
        /// Method Deactivate
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();

        /// <summary>
        /// Method GetPageInfo
        /// </summary>
        /// <param name="pPageInfo"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);

        /// <summary>
        /// Method SetObjects
        /// </summary>
        /// <param name="cObjects"></param>
        /// <param name="ppUnk"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [In] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

        /// <summary>
        /// Method Show
        /// </summary>
        /// <param name="nCmdShow"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);

        /// <summary>
        /// Method Move
        /// </summary>
        /// <param name="pRect"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref ESRI.ArcGIS.esriSystem.tagRECT pRect);

        /// <summary>
        /// Method IsPageDirty
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();

        /// <summary>
        /// Method Apply
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();

        /// <summary>
        /// Method Help
        /// </summary>
        /// <param name="pszHelpDir"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);

        /// <summary>
        /// Method TranslateAccelerator
        /// </summary>
        /// <param name="pMsg"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);

        /// <summary>
        /// Method Applies
        /// </summary>
        /// <param name="unkArray"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Struct)] System.Object unkArray);

        /// <summary>
        /// Method CreateCompatibleObject
        /// </summary>
        /// <param name="kind"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In] [MarshalAs(UnmanagedType.Struct)] object kind);

        /// <summary>
        /// Method QueryObject
        /// </summary>
        /// <param name="theObject"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In] [MarshalAs(UnmanagedType.Struct)] object theObject);

        /// <summary>
        /// Method GetHelpFile
        /// </summary>
        /// <param name="controlID"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);

        /// <summary>
        /// Method GetHelpId
        /// </summary>
        /// <param name="controlID"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);

        /// <summary>
        /// Method Cancel
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// Method Activate
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int Activate();

        /// <summary>
        /// Explicit, so a caller holding an IComPropertyPage reference lands here rather than on
        /// the public parameterless Deactivate. Both the COM-style and the OLE-style teardown
        /// therefore reach the same object through separate entry points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();

        /// <summary>
        /// Method Applies
        /// </summary>
        /// <param name="objects"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

        /// <summary>
        /// Method SetObjects
        /// </summary>
        /// <param name="objects"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

        /// <summary>
        /// Method Show
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();

        /// <summary>
        /// Method Hide
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        /// <summary>
        /// Reached only through IComPropertyPage. The public Apply above keeps serving callers that
        /// use the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();

        /// <summary>
        /// Reached only through IComPropertyPage. A caller holding the class type gets the public
        /// Cancel instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();

        /// <summary>
        /// Property Title
        /// </summary>
        extern string IComPropertyPage2.Title
        {
            // The COM BSTR is marshalled into a managed string on return.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only and is marshalled from a managed string to a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Property Priority
        /// </summary>
        extern int IComPropertyPage2.Priority
        {
            // This is separate from IPropertyPageContext.Priority further down, which exposes only
            // a getter for the same name.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Only IComPropertyPage2 and IComPropertyPage let a caller set Priority. A caller
            // holding an IPropertyPageContext reference cannot write it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Property Width
        /// </summary>
        extern int IComPropertyPage2.Width
        {
            // Read-only. The page size comes from the COM object and is not set through this
            // interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property Height
        /// </summary>
        extern int IComPropertyPage2.Height
        {
            // Read-only, paired with Width.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property PageSite
        /// </summary>
        extern IComPropertyPageSite IComPropertyPage2.PageSite
        {
            // Write-only: the page site given here cannot be read back through this interface. The
            // OLE-style path receives its site through SetPageSite instead.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Property IsPageDirty
        /// </summary>
        extern bool IComPropertyPage2.IsPageDirty
        {
            // A bool property here, whereas the IPropertyPage form, IsPageDirty(), returns void,
            // so callers that need a bool use this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Property HelpFile
        /// </summary>
        extern string IComPropertyPage2.HelpFile
        {
            // Takes no control id, unlike the public GetHelpFile(controlID), which asks for the
            // help file of one control.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Property HelpId
        /// </summary>
        /// <param name="controlID"></param>
        extern int IComPropertyPage2.this[[In] int controlID]
        {
            // The COM HelpId property takes a controlID argument, so C# exposes it as an indexer.
            // Reading page[controlID] through an IComPropertyPage2 reference returns that
            // control's help id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Method Activate
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();

        /// <summary>
        /// IComPropertyPage2 has its own Deactivate, so a call through this interface lands here
        /// and not on the IComPropertyPage or public versions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();

        /// <summary>
        /// Method Applies
        /// </summary>
        /// <param name="objects"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage2.Applies([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

        /// <summary>
        /// Method SetObjects
        /// </summary>
        /// <param name="objects"></param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.SetObjects([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objects);

        /// <summary>
        /// Method Show
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Show();

        /// <summary>
        /// Method Hide
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Hide();

        /// <summary>
        /// The third Apply entry point, used only through an IComPropertyPage2 reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();

        /// <summary>
        /// The third Cancel entry point, used only through an IComPropertyPage2 reference. It is
        /// separate from QueryCancel, which returns a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();

        /// <summary>
        /// Method QueryCancel
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// The IComPropertyPage properties from here down mirror the IComPropertyPage2 set above.
        /// Each needs its own explicit declaration because the two interfaces are distinct types.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Priority is readable and writable through this interface, as it is through
        /// IComPropertyPage2.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Read-only, as in IComPropertyPage2.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only, as in IComPropertyPage2.
        /// </summary>
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Write-only, so a site assigned through this interface cannot be read back through it.
        /// </summary>
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// The bool form of the dirty check, for callers holding an IComPropertyPage reference.
        /// </summary>
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Returns a marshalled string and takes no control argument.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// For IComPropertyPage the parameterized help-context property is exposed as an accessor
        /// method rather than an indexer, so callers invoke get_HelpContextID(controlID) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        // IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
