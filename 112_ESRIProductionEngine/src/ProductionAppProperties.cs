// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Empty interface with no base; the object built by new ProductionAppProperties() exposes no
    /// members until cast to another interface.
    /// </summary>
    [ComImport, Guid("AC8CDCEA-62E2-4DBF-B4A1-EC33212B389F"), CoClass(typeof(ProductionAppPropertiesClass))]
    public interface ProductionAppProperties
    {
    }
}
