// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FE954611-3EA4-4A5C-AE5B-F6F8655B405F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILasClassCodeStatistics
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetIntensityRange(out System.Int32 pMin, out System.Int32 pMax);
    }
}
