// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("38C1B717-CB1A-4692-B9E9-5761A9944F74"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPString
    {
        /// <summary>
        /// This single read-write string is exchanged as a BSTR. The getter's BSTR is copied into a
        /// managed string and then released, and the callee only reads the setter's [In] value.
        /// </summary>
        string Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
