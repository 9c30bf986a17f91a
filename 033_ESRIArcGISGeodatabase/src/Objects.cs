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
    /// Maps new Objects() to the ObjectsClass coclass; callers see only the IObjects members it
    /// inherits.
    /// </summary>
    [ComImport, Guid("7120D3AF-96F6-4BEA-8922-9365A22EB221"), CoClass(typeof(ObjectsClass))]
    public interface Objects : IObjects
    {
    }
}
