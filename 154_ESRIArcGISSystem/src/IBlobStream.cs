// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Single-member interface marked FOleAutomation, so it uses only automation types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8D45B2F9-2E63-4B0C-81F2-7F90C5DB6767"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBlobStream
    {
        /// <summary>
        /// The file name is sent as a BSTR; if the native call fails, it surfaces as a
        /// COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
    }
}
