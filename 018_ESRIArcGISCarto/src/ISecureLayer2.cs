// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B3BE5EE6-8FDA-4313-B031-DB42BA03D72E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISecureLayer2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPassword(bool bForceReconnect);
    }
}
