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
    /// Because of the CoClass attribute, new NgAttributePropertySet() builds an
    /// NgAttributePropertySetClass instance typed as this interface. All callable members are
    /// inherited from INgAttributePropertySet.
    /// </summary>
    [ComImport, Guid("AA536FBB-FA14-40E8-8714-71E7B66D8CC3"), CoClass(typeof(NgAttributePropertySetClass))]
    public interface NgAttributePropertySet : INgAttributePropertySet
    {
    }
}
