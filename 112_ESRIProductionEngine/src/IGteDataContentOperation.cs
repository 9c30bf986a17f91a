/*
 * Declares a vtable-bound COM interface for an operation that is applied to an IGteDataContent
 * passed to Apply.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("20327F8F-074E-4CA9-9F37-35ADEE0F8277")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteDataContentOperation
    {
        void Apply([In, MarshalAs(UnmanagedType.Interface)] IGteDataContent content);
    }
}
