// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// ComImport plus CoClass make new WCSConnectionNativeType() create
    /// WCSConnectionNativeTypeClass. No members are added beyond those inherited from INativeType.
    /// </summary>
    [ComImport, Guid("7F04C1E8-6DFB-4271-8A95-0726F3A1A3B3"), CoClass(typeof(WCSConnectionNativeTypeClass))]
    public interface WCSConnectionNativeType : INativeType
    {
    }
}
