/*
 * Declares managed COM interop wrappers for UI components: list, message, number and number-format
 * dialogs, a modeless frame, a mouse cursor setter, a multi-item source and a numeric property
 * page. Each class is ComImport with no class interface, so new on one asks COM for the object
 * registered under its Guid, and the runtime forwards each extern InternalCall member to that
 * object through the interface that declares it. No member has a managed body or managed state.
 * Strings cross as BSTRs unless noted, window handles as plain ints, and MarshalAs Struct
 * parameters as VARIANTs.
 */
namespace ESRI.ArcGIS.Framework
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.SystemUI;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The FCanCreate flag marks the coclass as creatable. Any list of choices is held by the COM
    /// object, not by this wrapper.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5F399A17-0B7D-11D2-8C1E-0000F8774F55")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ListDialogClass : ListDialog, IListDialog
    {
        
        /// <summary>
        /// Each call sends one choice to the COM object as a BSTR, converted from the managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddString([MarshalAs(UnmanagedType.BStr)] string Choice);
        
        /// <summary>
        /// The owner window handle is an OLE_HANDLE passed as an int, so a 64-bit handle has to fit
        /// in 32 bits. The bool is the COM call's result passed through unchanged, and no selection
        /// is returned by this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] int initialChoice, [In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("48F2C007-25C4-11D3-9FBA-00C04F6BC8DD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MessageDialogClass : MessageDialog, IMessageDialog
    {
        
        /// <summary>
        /// All four strings go in as BSTRs, so the title, the message and both button captions are
        /// set per call and not stored on the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] [MarshalAs(UnmanagedType.BStr)] string Message, [In()] [MarshalAs(UnmanagedType.BStr)] string OKButtonMessage, [In()] [MarshalAs(UnmanagedType.BStr)] string CANCELButtonMessage, [In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
    
    /// <summary>
    /// The interface derives from IUnknown, not IDispatch, so calls bind by vtable slot and the
    /// order of declared members must match the COM definition.
    /// </summary>
    [ComImport()]
    [Guid("88C995AE-64A7-43F5-BF12-88AC179B25A6")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWindowPosition
    {
        /// <summary>
        /// Width and Height are C# optional parameters: a caller that omits them sends 0. The COM
        /// side decides what 0 means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In()] int Left, [In()] int Top, [In()] int Width = 0, [In()] int Height = 0);
    }
    
    /// <summary>
    /// Besides IModelessFrame, the class also implements IWindowPosition, so its Move is reachable
    /// through either the class or that interface.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9F79BAAE-E23A-4E3E-83F9-6D85B3D1094F")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ModelessFrameClass : ModelessFrame, IModelessFrame, IWindowPosition
    {
        
        /// <summary>
        /// The form is marshaled as an IDispatch pointer, so whatever is passed must be exposable
        /// through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In()] [MarshalAs(UnmanagedType.IDispatch)] object vbForm);
        
        /// <summary>
        /// Optional defaults bind at compile time from the type the call goes through, so these
        /// defaults must stay equal to those on IWindowPosition.Move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] int Left, [In()] int Top, [In()] int Width = 0, [In()] int Height = 0);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DCAB4344-69D0-492A-9468-9A89A8E9B571")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MouseCursorClass : IMouseCursor, MouseCursor
    {
        
        /// <summary>
        /// MarshalAs Struct on an object marshals the argument as a VARIANT, so a number, a string
        /// or another automation type can be passed as cursorID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCursor([In()] [MarshalAs(UnmanagedType.Struct)] object cursorID);
    }
    
    /// <summary>
    /// Unlike the other classes here, this one carries no FCanCreate type-library flag.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BF3DD473-A408-4014-B913-69A31AF6115D")]
    public class MultiItemClass : MultiItem, IMultiItem
    {
        
        /// <summary>
        /// Name, Caption, Message, HelpFile and HelpContextID are get-only, so they can be read but
        /// not changed through this wrapper.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern string Message { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        public virtual extern int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The hook is marshaled as IDispatch. The int result comes back from the COM call
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int OnPopup([In()] [MarshalAs(UnmanagedType.IDispatch)] object Hook);
        
        /// <summary>
        /// C# cannot declare named properties that take an index, so the indexed COM property
        /// ItemCaption appears as a get_ method marked SpecialName and is called as a method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemCaption([In()] int index);
        
        /// <summary>
        /// The bitmap comes back as an OLE_HANDLE int, not as a managed image.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int get_ItemBitmap([In()] int index);
        
        /// <summary>
        /// Items are addressed by the same int index as the get_Item accessors above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnItemClick([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ItemChecked([In()] int index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern bool get_ItemEnabled([In()] int index);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("759F7B99-E07D-11D1-AA87-00C04FA374BD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NumberDialogClass : NumberDialog, INumberDialog
    {
        
        /// <summary>
        /// initialValue is sent as a double and numDecs as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] double initialValue, [In()] int numDecs, [In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
    
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("88002C0A-939A-11D2-AE73-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NumberFormatDialogClass : NumberFormatDialog, INumberFormatDialog
    {
        
        /// <summary>
        /// The only argument is the owner window handle, so any format settings reach the COM
        /// object some other way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DoModal([In()] [ComAliasName("esriSystem.OLE_HANDLE")] int hWnd);
    }
    
    /// <summary>
    /// Several of the implemented interfaces declare members with the same names. Some
    /// implementations are explicit, and any public method with a matching signature serves each
    /// interface that has no explicit implementation here. A call made through a class reference
    /// therefore reaches the public member, while a call through an interface reference reaches
    /// that interface's slot.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9388D95B-9460-11D2-AE74-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NumericPropertyPageClass : NumericPropertyPage, IPropertyPage, IPropertyPageContext, IComPropertyPage, IComPropertyPage2
    {
        
        /// <summary>
        /// In the OLE property page protocol the site is set before the page is activated.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPageSite([In()] [MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        
        /// <summary>
        /// The ref structs marshal as pointers to the parent handle and the rectangle. bModal is a
        /// BOOL carried as an int, with any nonzero value meaning true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In()] [ComAliasName("ESRI.ArcGIS.Framework.wireHWND")] ref _RemotableHandle hWndParent, [In()] ref tagRECT pRect, [In()] int bModal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// The page fills the out struct, and the caller receives a copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPageInfo(out tagPROPPAGEINFO pPageInfo);
        
        /// <summary>
        /// The cObjects count travels as a separate uint next to the object reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In()] uint cObjects, [In()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// nCmdShow carries a Win32 show-window value as a uint. This overload is separate from the
        /// parameterless Show below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show([In()] uint nCmdShow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In()] ref tagRECT pRect);
        
        /// <summary>
        /// Declared void, so the page reports no result through a return value here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsPageDirty();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply();
        
        /// <summary>
        /// Unlike the other strings, pszHelpDir is marshaled as a null-terminated wide string
        /// (LPWStr), not as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Help([In()] [MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TranslateAccelerator([In()] ref tagMSG pMsg);

        /// <summary>
        /// This VARIANT overload sits beside the ISet overload of Applies further down, and the
        /// argument's static type picks the overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In()] [MarshalAs(UnmanagedType.Struct)] object unkArray);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateCompatibleObject([In()] [MarshalAs(UnmanagedType.Struct)] object kind);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void QueryObject([In()] [MarshalAs(UnmanagedType.Struct)] object theObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHelpFile([In()] int controlID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHelpId([In()] int controlID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();

        /// <summary>
        /// This parameterless overload returns a window handle as an OLE_HANDLE int and does not
        /// clash with the Activate overload that takes a parent handle and rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        public virtual extern int Activate();

        /// <summary>
        /// IComPropertyPage's Deactivate is explicit, so the public Deactivate above serves
        /// IPropertyPage and this one is reached only through an IComPropertyPage reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Deactivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([In()] [MarshalAs(UnmanagedType.Interface)] ISet objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetObjects([In()] [MarshalAs(UnmanagedType.Interface)] ISet objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Show();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage.Cancel();

        /// <summary>
        /// IComPropertyPage2's Title is implemented explicitly, apart from IComPropertyPage's Title
        /// further down, so the two interfaces keep separate vtable slots even though the
        /// signatures match.
        /// </summary>
        extern string IComPropertyPage2.Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Priority has a setter here, while the IPropertyPageContext Priority at the end of the
        /// class is get-only. Explicit implementation lets both shapes coexist.
        /// </summary>
        extern int IComPropertyPage2.Priority
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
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

        extern IComPropertyPageSite IComPropertyPage2.PageSite
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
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
        /// The indexer takes a control ID and returns an int. It maps to IComPropertyPage2's
        /// indexed property, while IComPropertyPage exposes the same data as the get_HelpContextID
        /// method below.
        /// </summary>
        extern int IComPropertyPage2.this[[In()] int controlID]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An explicit duplicate of the public Activate(), kept so an IComPropertyPage2 reference
        /// binds to its own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("esriSystem.OLE_HANDLE")]
        extern int IComPropertyPage2.Activate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Deactivate();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IComPropertyPage2.Applies([In()] [MarshalAs(UnmanagedType.Interface)] ISet objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.SetObjects([In()] [MarshalAs(UnmanagedType.Interface)] ISet objects);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Show();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Hide();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Apply();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IComPropertyPage2.Cancel();

        /// <summary>
        /// QueryCancel is public and has no explicit counterpart, so it serves whichever
        /// implemented interface declares it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool QueryCancel();
        /// <summary>
        /// Both accessors are InternalCall and the setter takes a BSTR, matching the
        /// IComPropertyPage2 Title above.
        /// </summary>
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Priority { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.Height { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ESRI.ArcGIS.Framework.IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite { [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        extern bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Here the help context lookup is a SpecialName-style get_ method taking a control ID,
        /// unlike IComPropertyPage2, which uses an indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID([In] int controlID);

        // IPropertyPageContext members, as the interface declares them.
        extern int IPropertyPageContext.Priority { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
