// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A03B6698-C388-4348-861D-185E48C97AF9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetworkDatasetName
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);

        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameString();
    }
}
