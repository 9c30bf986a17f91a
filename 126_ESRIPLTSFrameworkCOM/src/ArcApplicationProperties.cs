// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Declares an empty COM-imported interface over IArcApplicationProperties. The CoClass
    /// attribute makes new ArcApplicationProperties() create the ArcApplicationPropertiesClass
    /// declared alongside it.
    /// </summary>
    [ComImport, Guid("511BD17E-BEAC-4881-88BC-5836ABCA3FBA"), CoClass(typeof(ArcApplicationPropertiesClass))]
    public interface ArcApplicationProperties : IArcApplicationProperties
    {
    }
}
