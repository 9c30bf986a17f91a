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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("16942841-3077-4ACD-B63F-3CDE0527DB35"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerSymbologyExtents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExpandRegionForSymbols([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay pDisplay, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry pRegion);
    }
}
