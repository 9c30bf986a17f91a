// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Has a native writer produce JSON and returns the writer's buffer as bytes. The interface is
    /// bound by vtable slot, so these two members must keep their order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C44C1A5E-2D9E-4D84-BC72-223B5F2C3B51"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IJSONWriter
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToString();
        /// <summary>
        /// The array has no MarshalAs, so COM interop receives it as a SAFEARRAY of bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        byte[] GetStringBuffer();
    }
}
