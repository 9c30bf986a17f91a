// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Creating GPGeocodingDataTypeFactory with new builds a GPGeocodingDataTypeFactoryClass object
    /// via the CoClass attribute; the interface itself is empty, so its usable members are those of
    /// IGPDataTypeFactory.
    /// </summary>
    [ComImport, Guid("12B2E741-3059-4486-A776-022A623A91C7"), CoClass(typeof(GPGeocodingDataTypeFactoryClass))]
    public interface GPGeocodingDataTypeFactory : IGPDataTypeFactory
    {
    }
}
