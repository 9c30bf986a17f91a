// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("60ECC338-916A-4E53-9801-A420552B3F43"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkTravelMode
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WriteToJSON([MarshalAs(UnmanagedType.BStr)] out string jsonValue);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ReadFromJSON([In()][MarshalAs(UnmanagedType.BStr)] string jsonValue);
    }
}
