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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7C7985EC-8D55-43DE-A9C3-F11842DD13CC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IColorRampSymbol
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_MapLevel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MapLevel([In] int MapLevel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Display.esriRasterOpCode get_ROP2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ROP2([In] ESRI.ArcGIS.Display.esriRasterOpCode DrawMode);
    }
}
