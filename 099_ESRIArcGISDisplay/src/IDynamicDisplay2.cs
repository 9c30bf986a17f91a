// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9E64A3DD-788B-4164-B560-9B15C49E3E1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicDisplay2
    {
        IDynamicGlyphFactory DynamicGlyphFactory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMultipleMarkers([In][MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMarker([In][MarshalAs(UnmanagedType.Interface)] IPoint Point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolygon([In][MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawMultipleLines([In][MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawLine([In][MarshalAs(UnmanagedType.Interface)] IPoint startPoint, [In][MarshalAs(UnmanagedType.Interface)] IPoint endPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPolyline([In][MarshalAs(UnmanagedType.Interface)] IPointCollection pointCollection);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawRectangle([In][MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawText([In][MarshalAs(UnmanagedType.Interface)] IPoint Point, [In][MarshalAs(UnmanagedType.BStr)] string Text);
    }
}
