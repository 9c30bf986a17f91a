// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Through the CoClass attribute, new HatchClass() creates a HatchClassClass object; the
    /// interface body is empty, so all members callers reach are those of IHatchClass.
    /// </summary>
    [ComImport, Guid("832C7035-04AF-4FEE-8249-A6350FF15309"), CoClass(typeof(HatchClassClass))]
    public interface HatchClass : IHatchClass
    {
    }
}
