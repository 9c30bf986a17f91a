namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members are declared in vtable order and the interface derives from IUnknown only, so
    /// reordering, inserting or removing a method shifts every later slot and calls the wrong
    /// native function.
    /// </summary>
    [Guid("97AFB06F-5C30-4EB3-A4C9-0327A64246C0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IComPropertyPage2
    {
        /// <summary>
        /// The returned window handle is marshalled as a 32-bit int through the OLE_HANDLE alias,
        /// so it carries no more than 32 bits of handle value.
        /// </summary>
        [return: ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Applies([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjects([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Show();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Hide();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Apply();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool QueryCancel();
    }

    [Guid("76951CC8-DBB1-11D2-B868-00600802E603"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IComPropertyPageObjectFactory
    {
        /// <summary>
        /// Both results are raw IUnknown pointers, so callers must cast or query for the interface
        /// they need before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object CreateCompatibleObject([In, MarshalAs(UnmanagedType.IUnknown)] object objTemplate);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object QueryObject();
    }

    [Guid("3B81F6F1-54A0-11D3-B8C3-00600802E603"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IComPropertyPageSite
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PageChanged();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("76951CC7-DBB1-11D2-B868-00600802E603")]
    public interface IComPropertySheet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddCategoryID([In, MarshalAs(UnmanagedType.Interface)] UID Category);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearCategoryIDs();
        /// <summary>
        /// Page is marshalled as a VARIANT rather than an interface, so any COM-visible object can
        /// be passed in without a cast to a page interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPage([MarshalAs(UnmanagedType.Struct)] object Page);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanEdit([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        /// <summary>
        /// hWnd shares the same 32-bit OLE_HANDLE alias as the handle returned by Activate, and is
        /// passed into the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditProperties([In, MarshalAs(UnmanagedType.Interface)] ISet Objects, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }

    /// <summary>
    /// Keep the GUID and the single OnApply slot as they are; native code looks up this interface
    /// by identifier and calls through its vtable.
    /// </summary>
    [ComImport, Guid("6B7B57F8-5765-11D0-92D9-00805F7C28B0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComPropertySheetEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnApply();
    }

    /// <summary>
    /// Marked invisible to COM, so this delegate type is not exposed through the type library.
    /// </summary>
    [ComVisible(false)]
    public delegate void IComPropertySheetEvents_OnApplyEventHandler();

    [Guid("32E9D003-B867-11D1-947B-080009EEBECB"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBar
    {
        /// <summary>
        /// Index is passed by reference as a VARIANT, so callers who omit a position still need a
        /// boxed object, typically Type.Missing, to fill the slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Add([In, MarshalAs(UnmanagedType.Interface)] UID cmdID, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandBar CreateMenu([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        /// <summary>
        /// FaceID and Index are VARIANTs passed by reference, while Action is a plain optional
        /// BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem CreateMacroItem([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object FaceID, [In, MarshalAs(UnmanagedType.BStr), Optional] string Action, [In, MarshalAs(UnmanagedType.Struct), Optional] ref object Index);
        /// <summary>
        /// identifier is a VARIANT, so one parameter can carry different kinds of key; noRecurse is
        /// optional and falls back to the default of bool when left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse);
        /// <summary>
        /// X and Y are optional and fall back to zero when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Popup([In, Optional] int X, [In, Optional] int Y);
        /// <summary>
        /// referenceBar is optional and is passed in as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dock([In] esriDockFlags dockFlags, [In, MarshalAs(UnmanagedType.Interface), Optional] ICommandBar referenceBar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisible();
    }

    [ComImport, Guid("289FC451-D249-11D1-91AD-0080C718DF97"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommandBars
    {
        /// <summary>
        /// barType is optional and falls back to the default value of esriCmdBarType when left out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandBar Create([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional] esriCmdBarType barType);
        /// <summary>
        /// noRecurse and noCreate are optional flags whose defaults are the default of bool when
        /// omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        ICommandItem Find([In, MarshalAs(UnmanagedType.Struct)] object identifier, [In, Optional] bool noRecurse, [In, Optional] bool noCreate);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HideAllToolbars();
    }

    [Guid("423B7723-B858-11D1-947B-080009EEBECB"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ICommandItem
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
    }

}
