// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F6A83698-BD94-4B2A-AA52-8D0FDA7D1AB2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureDraw
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] esriDrawPhase drawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISymbol symbol, [In] bool symbolInstalled, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Geometry, [In] esriDrawStyle drawStyle);
    }
}
