// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FAC09CBB-6BBC-400B-8727-5287A1495CED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitShape();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSplit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMerge();
    }
}
