// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Passed as the first argument of IMosaicDatasetViewManager.SetActiveView and GetActiveView,
    /// and exposes one read-only property.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("62104DFC-5EC3-462E-8656-EBECA82C6F6D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicDataset
    {
        /// <summary>
        /// Getter only, so it takes a single slot after IUnknown and returns the native feature
        /// class as a wrapped interface pointer.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.IFeatureClass Catalog { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
