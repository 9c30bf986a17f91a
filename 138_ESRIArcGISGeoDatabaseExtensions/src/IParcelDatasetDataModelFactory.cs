// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("72C75028-05AB-4F4E-BCBC-12ED3906EFC4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IParcelDatasetDataModelFactory
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParcelDataset CreateEmptyParcelDataset([In][MarshalAs(UnmanagedType.Interface)] IFeatureDataset workspace, [In][MarshalAs(UnmanagedType.BStr)] string ParcelDatasetName, [In][MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel, [In][MarshalAs(UnmanagedType.Interface)] IGPMessageManager pGPMessageManager, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages pMessages);
    }
}
