// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// The machine (and authentication) a remote COM object is created on; handed to ole32 CoCreateInstanceEx.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct COSERVERINFO
    {
        public uint dwReserved1;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszName;
        public IntPtr pAuthInfo;
        public uint dwReserved2;
    }
}
