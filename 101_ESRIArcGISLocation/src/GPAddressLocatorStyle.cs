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
    /// Binds the IGPAddressLocatorStyle members to GPAddressLocatorStyleClass, letting new
    /// GPAddressLocatorStyle() produce that coclass; the GUID identifies this interface when a COM
    /// object is cast to it.
    /// </summary>
    [ComImport, Guid("7FD38E0B-5A0F-4A6B-B8A1-5564CDB74E44"), CoClass(typeof(GPAddressLocatorStyleClass))]
    public interface GPAddressLocatorStyle : IGPAddressLocatorStyle
    {
    }
}
