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
    /// With no base interface and an empty body, this type only names the COM interface; new
    /// DEGeometricNetwork() creates DEGeometricNetworkClass.
    /// </summary>
    [ComImport, Guid("735B2EA5-7840-4AA8-AFA5-8C696515E18A"), CoClass(typeof(DEGeometricNetworkClass))]
    public interface DEGeometricNetwork
    {
    }
}
