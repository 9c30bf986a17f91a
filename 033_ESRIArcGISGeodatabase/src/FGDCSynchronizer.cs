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
    /// Empty interface over IMetadataSynchronizer; its CoClass attribute lets new
    /// FGDCSynchronizer() create an FGDCSynchronizerClass object through interop.
    /// </summary>
    [ComImport, Guid("5CD9C7CF-ACCC-4610-8F3F-9EC2A2854A59"), CoClass(typeof(FGDCSynchronizerClass))]
    public interface FGDCSynchronizer : IMetadataSynchronizer
    {
    }
}
