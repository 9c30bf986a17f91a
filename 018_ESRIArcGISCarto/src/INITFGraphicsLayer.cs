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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E748DD9D-CF2B-4DBB-8684-FCDFD92D2509"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INITFGraphicsLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int x, [In] int y, [In][MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In] double dx, [In] double dy, [In][MarshalAs(UnmanagedType.Interface)] IGeodataXform pXf, [In][MarshalAs(UnmanagedType.BStr)] string CGM);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In][MarshalAs(UnmanagedType.Interface)] IGeometry pGeometry, [In][MarshalAs(UnmanagedType.Interface)] ISymbol pSymbol, [In] int Size);
    }
}
