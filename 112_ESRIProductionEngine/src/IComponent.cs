/*
 * Declares a vtable-only COM interface so managed code can call an unmanaged component. No member
 * sets PreserveSig, so a failing HRESULT surfaces as an exception.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [Guid("B7B26E20-855A-4306-891B-F6B0B7D9544B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    public interface IComponent
    {
        void Store();
        void Cancel();
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        void Shutdown();
        void Refresh([In] bool bRecycle);
    }
}
