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
    /// Creatable COM class with no generated class interface; it exposes IMosaicDataset, whose
    /// members the runtime routes to the COM object.
    /// </summary>
    [ComImport, Guid("56525459-A6F8-4113-A8A6-CDD49F8F9705"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MosaicDatasetClass : MosaicDataset, IMosaicDataset
    {
        /// <summary>
        /// Read-only Catalog: an extern internal-call getter, so no managed body runs, returning a
        /// COM interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Geodatabase.IFeatureClass IMosaicDataset.Catalog { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
