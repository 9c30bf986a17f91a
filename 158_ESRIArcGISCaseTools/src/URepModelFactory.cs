// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CaseTools
{
    /// <summary>
    /// With ComImport and CoClass, new URepModelFactory() compiles to creating
    /// URepModelFactoryClass; the interface adds nothing to IURepModelFactory.
    /// </summary>
    [ComImport, Guid("5F765EE2-D634-45DC-9B07-6FE65C546F5A"), CoClass(typeof(URepModelFactoryClass))]
    public interface URepModelFactory : IURepModelFactory
    {
    }
}
