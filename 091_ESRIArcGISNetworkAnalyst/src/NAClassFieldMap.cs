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
    /// Because of the CoClass attribute, writing new NAClassFieldMap() creates
    /// NAClassFieldMapClass. Its members are inherited from INAClassFieldMap.
    /// </summary>
    [ComImport, Guid("7DA1ACC9-01D8-4B07-BCEE-EDAA29C6CB7A"), CoClass(typeof(NAClassFieldMapClass))]
    public interface NAClassFieldMap : INAClassFieldMap
    {
    }
}
