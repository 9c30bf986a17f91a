// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Writes one entry to a native log through COM. Casting the ILog returned by
    /// IServerEnvironment.Log to this type makes the runtime QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BE7EE9C5-30CB-4974-97E1-BA602FC36A1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILog2
    {
        /// <summary>
        /// Parameters go in the declared order: two ints and a double by value, two strings as
        /// BSTRs. Reordering them would no longer match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessageEx([In] int msgType, [In, MarshalAs(UnmanagedType.BStr)] string methodName, [In] int msgCode, [In] double elapsed, [In, MarshalAs(UnmanagedType.BStr)] string msg);
    }
}
