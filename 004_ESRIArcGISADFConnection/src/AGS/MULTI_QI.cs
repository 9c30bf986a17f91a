// Written from its callers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ADF.Connection.AGS
{
    /// <summary>
    /// One interface asked of CoCreateInstanceEx: the IID in, the interface pointer and result code out.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct MULTI_QI
    {
        public IntPtr pIID;
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pItf;
        public int hr;
    }
}
