/*
 * Declares a COM interface for a resource filter that is built up one IRevResource at a time
 * through AddResource, with each resource passed as a COM interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    [Guid("0A605A5F-D86A-471E-ACB1-357B7A735051")]
    public interface IConstructableResourceFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AddResource([In, MarshalAs(UnmanagedType.Interface)] IRevResource ipResource);
    }
}
