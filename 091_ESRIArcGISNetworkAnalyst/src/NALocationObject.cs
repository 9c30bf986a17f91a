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
    /// Because of the CoClass attribute, writing new NALocationObject() creates
    /// NALocationObjectClass. Its members are inherited from INALocationObject.
    /// </summary>
    [ComImport, Guid("EE1DD471-D94F-4F4B-8AEE-695810E73E3E"), CoClass(typeof(NALocationObjectClass))]
    public interface NALocationObject : INALocationObject
    {
    }
}
