/*
 * Declares managed wrappers for a set of ArcGIS Framework COM classes. Every member is an extern
 * InternalCall, so the classes hold no managed state. The runtime forwards each call to the
 * underlying COM object through the interface that member belongs to. Strings cross as BSTR and
 * object arguments as VARIANT. The Guid on each class is its CLSID, and ClassInterfaceType.None
 * means no class interface is generated, so callers work through the implemented interfaces. Where
 * several interfaces declare the same member, explicit interface implementations keep each
 * signature apart.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.Framework
{

    /// <summary>
    /// Creatable COM class that takes AppRef objects in Add and int cookies in Remove.
    /// ComSourceInterfaces names IAppROTEvents as the event source, as a null-separated string
    /// ending in a double null. The runtime uses the IConnectionPointContainer members below to
    /// connect handlers added through IAppROTEvents_Event.
    /// </summary>
    [ComImport]
    [Guid("FABC30FB-D273-11D2-9F36-00C04F6BC61A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Framework.IAppROTEvents\0\0")]
    public class AppROTClass : IAppROT, AppROT, IAppROTEvents_Event, IConnectionPointContainer
    {
        /// <summary>
        /// Hands the COM object an AppRef interface pointer and returns an int. Remove is the only
        /// member here that takes an int, under the parameter name cookie.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Add([MarshalAs(UnmanagedType.Interface), In] AppRef pApp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int cookie);
        /// <summary>
        /// Standard COM connection-point enumeration, returning an enumerator over the outgoing
        /// interfaces the object sources.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// Looks up the connection point for the outgoing interface whose IID is riid. In standard
        /// COM an unsupported IID yields CONNECT_E_NOCONNECTION. Because this signature returns
        /// void rather than the HRESULT, that failure surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
    }

    /// <summary>
    /// Creatable wrapper exposing IApplication: read-only window, document and status-bar
    /// accessors, a settable current tool, and document, dialog, customization and extension
    /// operations.
    /// </summary>
    [ComImport]
    [Guid("E1740EC5-9513-11D2-A2DF-0000F8774FB5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AppRefClass : IApplication, AppRef
    {
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The window handle comes back as a plain int, the same form that
        /// ColorBrowserClass.DoModal takes for its hWnd.
        /// </summary>
        public virtual extern int hWnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The only property in this class with a setter; the ICommandItem crosses as a COM
        /// interface pointer in both directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Framework.ICommandItem CurrentTool { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        public virtual extern ESRI.ArcGIS.esriSystem.IStatusBar StatusBar { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern ESRI.ArcGIS.Framework.IDocument Document { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// bShow travels as a VARIANT by reference. When a C# caller omits it, Type.Missing is
        /// passed, which marshals as VT_ERROR with DISP_E_PARAMNOTFOUND, the COM convention for an
        /// absent optional argument. The result also comes back as a VARIANT boxed into object. The
        /// DispId is the dispatch ID used when the member is called through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ShowDialog([In] int dialogID, [MarshalAs(UnmanagedType.Struct), In, Optional] ref object bShow);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        public virtual extern bool IsDialogVisible([In] int dialogID);

        /// <summary>
        /// Omitting both arguments calls with selectTemplate false, from DefaultParameterValue, and
        /// a null templatePath. Only selectTemplate carries an explicit default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        public virtual extern void NewDocument([In, Optional, DefaultParameterValue(false)] bool selectTemplate, [In, MarshalAs(UnmanagedType.BStr), Optional] string templatePath);

        /// <summary>
        /// An omitted path arrives on the COM side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void OpenDocument([In, MarshalAs(UnmanagedType.BStr), Optional] string path);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        public virtual extern void SaveDocument([In, MarshalAs(UnmanagedType.BStr), Optional] string saveAsPath);

        /// <summary>
        /// saveAsCopy has a C# default of false, so a call with only a path passes that path with
        /// saveAsCopy false. Omitting saveAsPath as well passes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        public virtual extern void SaveAsDocument([In, MarshalAs(UnmanagedType.BStr), Optional] string saveAsPath, [In] bool saveAsCopy = false);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        public virtual extern void PrintPreview();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        public virtual extern void PrintDocument();

        /// <summary>
        /// The password crosses as a BSTR and custFilter as an interface pointer, and leaving
        /// custFilter out passes null. UnlockCustomization takes only the password string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        public virtual extern void LockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password, [In, MarshalAs(UnmanagedType.Interface), Optional] ICustomizationFilter custFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        public virtual extern void UnlockCustomization([In, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        public virtual extern void RefreshWindow();

        /// <summary>
        /// Lookup by name; the IExtension pointer the COM object returns is wrapped in a runtime
        /// callable wrapper, and a null pointer comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IExtension FindExtensionByName([In, MarshalAs(UnmanagedType.BStr)] string extensionName);

        /// <summary>
        /// The same lookup, keyed by a UID object passed as an interface pointer rather than by a
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IExtension FindExtensionByCLSID([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID extensionCLSID);

        /// <summary>
        /// Has no arguments or return value, so any failing HRESULT from the COM side is raised as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        public virtual extern void Shutdown();
    }

    /// <summary>
    /// Wrapper for a COM button implementing ICommand. Unlike the other classes, it carries no
    /// TypeLibTypeFlags.FCanCreate flag. Its properties are getters only, and its behavior comes
    /// through OnCreate and OnClick.
    /// </summary>
    [ComImport]
    [Guid("D13CBE84-71B0-4EEF-8BD6-60D358B431F6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ButtonClass : Button, ESRI.ArcGIS.SystemUI.ICommand
    {
        public virtual extern bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern bool Checked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Tooltip
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern int HelpContextID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The bitmap is an OLE_HANDLE carried as an int, per the ComAliasName on the getter.
        /// </summary>
        public virtual extern int Bitmap
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("esriSystem.OLE_HANDLE")]
            get;
        }
        public virtual extern string Category
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        // ICommand Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnCreate([In, MarshalAs(UnmanagedType.IDispatch)] object Hook);

        /// <summary>
        /// Takes no arguments. OnCreate above marshals its hook argument as an IDispatch pointer,
        /// so that object has to be exposable through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnClick();

    }

    /// <summary>
    /// Creatable property page implementing four interfaces whose members overlap by name.
    /// IPropertyPage and IComPropertyPage both have Activate, Deactivate, SetObjects, Show and
    /// Apply, and IComPropertyPage2 repeats the IComPropertyPage set. One interface gets each
    /// public method and the others get explicit implementations, so which entry runs depends on
    /// the interface type the caller holds.
    /// </summary>
    [ComImport]
    [Guid("20CD4004-8F3D-11D0-8590-0800091A2A72")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CmykPropertyPageClass : CmykPropertyPage, IPropertyPage, IComPropertyPage, IComPropertyPage2, IPropertyPageContext
    {
        /// <summary>
        /// Follows the OLE IPropertyPage shape, where the site is set before Activate builds the
        /// page inside hWndParent at pRect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([MarshalAs(UnmanagedType.Interface), In] IPropertyPageSite pPageSite);
        /// <summary>
        /// hWndParent and pRect are passed by reference to match the interface's wire types. bModal
        /// is an OLE BOOL int, so nonzero means modal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcGIS.Framework.wireHWND"), In] ref _RemotableHandle hWndParent, [In] ref tagRECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        /// <summary>
        /// Fills the tagPROPPAGEINFO struct in place; the caller supplies no input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        /// <summary>
        /// cObjects gives the count of IUnknown pointers, with ppUnk passed by reference as the
        /// first of them. The ISet overload further down belongs to IComPropertyPage instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In] uint cObjects, [MarshalAs(UnmanagedType.IUnknown), In] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] ref tagRECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([MarshalAs(UnmanagedType.LPWStr), In] string pszHelpDir);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In] ref tagMSG pMsg);
        /// <summary>
        /// The parameterless Activate serves IComPropertyPage and returns a handle as an int. It
        /// sits beside the three-argument IPropertyPage Activate as an overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int Activate();
        /// <summary>
        /// Explicit because the public Deactivate() already fills IPropertyPage's slot with the
        /// same signature; both still forward to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate();
        /// <summary>
        /// Applies has two overloads: this one takes an ISet, and the one further down takes a
        /// VARIANT-wrapped object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Interface), In] ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Framework.IComPropertyPage.Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        /// <summary>
        /// IComPropertyPage2 redeclares the IComPropertyPage properties, so each gets its own
        /// explicit implementation here. A caller holding the class type sees none of them and must
        /// cast to the interface.
        /// </summary>
        extern string IComPropertyPage2.Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr), In]
            set;
        }
        extern int IComPropertyPage2.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern int IComPropertyPage2.Width
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int IComPropertyPage2.Height
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// PageSite is write-only: only a setter is declared, taking the site as an interface
        /// pointer.
        /// </summary>
        extern IComPropertyPageSite IComPropertyPage2.PageSite
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.Interface), In]
            set;
        }
        extern bool IComPropertyPage2.IsPageDirty
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IComPropertyPage2.HelpFile
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// An indexer keyed by a control ID that returns an int. IComPropertyPage exposes the same
        /// shape as the method get_HelpContextID further down.
        /// </summary>
        extern int IComPropertyPage2.this[[In] int controlID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage2.Applies([MarshalAs(UnmanagedType.Interface), In] ISet objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.SetObjects([MarshalAs(UnmanagedType.Interface), In] ISet objects);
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
        /// <summary>
        /// The argument marshals as a VARIANT, which keeps this overload distinct from the
        /// ISet-typed Applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([MarshalAs(UnmanagedType.Struct), In] object unkArray);
        /// <summary>
        /// Takes and returns VARIANTs; both kind and the result are boxed into object on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([MarshalAs(UnmanagedType.Struct), In] object kind);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([MarshalAs(UnmanagedType.Struct), In] object theObject);
        /// <summary>
        /// Both this and GetHelpId take a control ID. This one returns a BSTR string and GetHelpId
        /// returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In] int controlID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In] int controlID);
        /// <summary>
        /// Explicit, so the public Cancel() above is the one that serves IComPropertyPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPropertyPageContext.Cancel();
        /// <summary>
        /// IComPropertyPage's own properties, declared explicitly, mirror the IComPropertyPage2 set
        /// above, and both sets forward to the same COM object.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The method form of the control-ID lookup that IComPropertyPage2 exposes as an indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        // IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Creatable wrapper over a color-browser COM object with a single member, DoModal from
    /// IColorBrowser.
    /// </summary>
    [ComImport]
    [Guid("20CD4001-8F3D-11D0-8590-0800091A2A72")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ColorBrowserClass : ColorBrowser, IColorBrowser
    {
        /// <summary>
        /// Takes a window handle as an OLE_HANDLE int, such as the hWnd that AppRefClass returns,
        /// and gives back the bool the COM object reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In, ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
}
