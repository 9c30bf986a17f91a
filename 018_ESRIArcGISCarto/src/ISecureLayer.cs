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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6E28FBCB-9839-452F-AB55-15096B30E04C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISecureLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPassword(bool bForceReconnect);
    }
}
