/*
 * Declares four COM interfaces imported from a type library so that managed code can call
 * unmanaged objects through them; none of them has a managed body. Each is IUnknown-based, so the
 * runtime calls through vtable slots in declaration order. The Guid attribute supplies the
 * interface ID used when a COM object is cast to the interface. Window handles cross as 32-bit
 * ints tagged with the OLE_HANDLE alias.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order here fixes the vtable slots, so inserting, removing or reordering methods makes
    /// calls land on the wrong native method. The Guid must match the native interface, or casting
    /// a COM object to this type fails with InvalidCastException.
    /// </summary>
    [Guid("97AFB06F-5C30-4EB3-A4C9-0327A64246C0"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface IComPropertyPage2
    {
        /// <summary>
        /// The handle is returned as a 32-bit int. ComAliasName only records the type-library alias
        /// and does not change marshaling.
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
        /// Both methods exchange raw IUnknown pointers, so callers get a plain COM object and must
        /// cast it to a specific interface themselves.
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
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a COM object or
        /// another VARIANT-compatible value can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPage([MarshalAs(UnmanagedType.Struct)] object Page);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanEdit([In, MarshalAs(UnmanagedType.Interface)] ISet Objects);
        /// <summary>
        /// hWnd is passed as a 32-bit int, like the handle returned from
        /// IComPropertyPage2.Activate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool EditProperties([In, MarshalAs(UnmanagedType.Interface)] ISet Objects, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
    }

}
