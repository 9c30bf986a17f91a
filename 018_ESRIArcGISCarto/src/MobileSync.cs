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
    /// <summary>
    /// Through CoClass, new MobileSync() creates a MobileSyncClass object typed as this interface,
    /// which exposes only the members IMobileSync declares.
    /// </summary>
    [ComImport, Guid("5DCEC8F0-003F-41D6-A810-304275C97EE5"), CoClass(typeof(MobileSyncClass))]
    public interface MobileSync : IMobileSync
    {
    }
}
