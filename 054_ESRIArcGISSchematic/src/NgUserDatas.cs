// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// The CoClass attribute maps new NgUserDatas() onto NgUserDatasClass. The object is then used
    /// through this empty interface, whose members all come from INgUserDatas.
    /// </summary>
    [ComImport, Guid("616C3CB8-F91C-4119-981E-790AB3E6E840"), CoClass(typeof(NgUserDatasClass))]
    public interface NgUserDatas : INgUserDatas
    {
    }
}
