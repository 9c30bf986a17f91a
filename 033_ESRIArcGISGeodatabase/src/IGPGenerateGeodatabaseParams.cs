// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4E6D0E26-84BB-4541-985E-85E3A8F7F4C8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPGenerateGeodatabaseParams
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In][MarshalAs(UnmanagedType.Interface)] IGPGenerateLayerOptions LayerOptions, [In][MarshalAs(UnmanagedType.Interface)] IGeometry Extent, [In][MarshalAs(UnmanagedType.Interface)] ISpatialReference OutSpatialReference, [In] bool ReturnAttachments, [In] esriSyncModel model, [In] esriAttachmentsSyncDirection AttachmentsSyncDirection, [In][MarshalAs(UnmanagedType.BStr)] string replicaOptionsJSON);
    }
}
