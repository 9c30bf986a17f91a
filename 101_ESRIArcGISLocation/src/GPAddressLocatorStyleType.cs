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
    /// With the CoClass attribute, new GPAddressLocatorStyleType() yields a
    /// GPAddressLocatorStyleTypeClass object typed as this interface, whose members are exactly
    /// those inherited from IGPAddressLocatorStyleType.
    /// </summary>
    [ComImport, Guid("0D63F85B-1D45-472A-BDD2-C4E792DFE9A0"), CoClass(typeof(GPAddressLocatorStyleTypeClass))]
    public interface GPAddressLocatorStyleType : IGPAddressLocatorStyleType
    {
    }
}
