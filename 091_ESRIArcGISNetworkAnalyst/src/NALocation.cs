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
    /// Because of the CoClass attribute, writing new NALocation() creates NALocationClass. Its
    /// members are inherited from INALocation.
    /// </summary>
    [ComImport, Guid("0F4CD60A-ECC8-445D-8D95-010AD4E50298"), CoClass(typeof(NALocationClass))]
    public interface NALocation : INALocation
    {
    }
}
