// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Lets code write `new RasterStorageDef()` and receive a RasterStorageDefClass object; the
    /// body is empty, so all calls go to IRasterStorageDef.
    /// </summary>
    [ComImport, Guid("BCAC7C22-BE90-4BF8-9687-D442B4238EC9"), CoClass(typeof(RasterStorageDefClass))]
    public interface RasterStorageDef : IRasterStorageDef
    {
    }
}
