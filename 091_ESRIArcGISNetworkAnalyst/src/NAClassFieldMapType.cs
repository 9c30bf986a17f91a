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
    /// Because of the CoClass attribute, writing new NAClassFieldMapType() creates
    /// NAClassFieldMapTypeClass. All members come from INAClassFieldMapType.
    /// </summary>
    [ComImport, Guid("6AB53EEC-3073-4564-A877-C3197AF3405D"), CoClass(typeof(NAClassFieldMapTypeClass))]
    public interface NAClassFieldMapType : INAClassFieldMapType
    {
    }
}
