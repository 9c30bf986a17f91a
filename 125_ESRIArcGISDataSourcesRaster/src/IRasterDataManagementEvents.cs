// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("900F75D0-FC04-46D5-9485-A85D727AD404"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterDataManagementEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnEvent([MarshalAs(UnmanagedType.BStr), In] string EventName, [MarshalAs(UnmanagedType.Struct), In] object vParam);
    }
}
