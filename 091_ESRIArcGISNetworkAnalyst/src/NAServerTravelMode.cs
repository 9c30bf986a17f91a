// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Constructing NAServerTravelMode creates NAServerTravelModeClass, exposed through
    /// INAServerTravelMode2, the only interface this empty declaration inherits.
    /// </summary>
    [ComImport, Guid("75927F42-C1DD-49A9-8CCB-4894AFA0A865"), CoClass(typeof(NAServerTravelModeClass))]
    public interface NAServerTravelMode : INAServerTravelMode2
    {
    }
}
