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
    /// Declares GeoDBDataTransfer, which combines IGeoDBDataTransfer with the
    /// IFeatureProgress_Event interface. Callers can therefore call its methods and subscribe to
    /// its events through one reference.
    /// </summary>
    [ComImport, Guid("6D2F50BD-D495-4339-BCC8-A2938F4FCDFD"), CoClass(typeof(GeoDBDataTransferClass))]
    public interface GeoDBDataTransfer : IGeoDBDataTransfer, IFeatureProgress_Event
    {
    }
}
