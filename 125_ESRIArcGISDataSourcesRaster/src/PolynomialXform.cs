// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares PolynomialXform as a COM interface that adds nothing to IPolynomialXform; through
    /// its CoClass attribute, new PolynomialXform() in C# creates a PolynomialXformClass object.
    /// </summary>
    [ComImport, Guid("FBBBBC82-6C08-43AF-8F64-5EF956CE1425"), CoClass(typeof(PolynomialXformClass))]
    public interface PolynomialXform : IPolynomialXform
    {
    }
}
