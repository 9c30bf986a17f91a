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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6FB3436-E115-4E1C-B767-0CE4869F950E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITinRenderer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw([In] esriDrawPhase DrawPhase, [In][MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference aSpatialReference, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In][MarshalAs(UnmanagedType.Interface)] ITinRenderer pSource);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanRender();
    }
}
