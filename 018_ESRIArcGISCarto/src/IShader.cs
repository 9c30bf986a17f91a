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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("632D53EC-8C52-40FF-9F7A-46C4858C5D37"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IShader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        float ProcessR([In] float valueIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        float ProcessG([In] float valueIn);

        [MethodImpl(MethodImplOptions.InternalCall)]
        float ProcessB([In] float valueIn);
    }
}
