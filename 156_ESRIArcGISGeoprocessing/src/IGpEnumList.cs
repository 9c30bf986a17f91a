// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// Walks the string results of IGeoProcessor's List calls through Next, and Reset rewinds so
    /// the list can be walked again. There is no Count, so the length is only known by calling Next
    /// repeatedly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D403B158-6068-4753-AD64-F1E90B4CBDB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGpEnumList
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }
}
